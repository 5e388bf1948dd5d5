// Near-image search: picture signatures (decoded with stb_image), their store in the program folder, the grouping and the rows.
#include "engine.h"
#include <algorithm>
#include <cmath>
#include <cstring>
#include <fstream>
#include <unordered_map>
#define STB_IMAGE_IMPLEMENTATION
#define STB_IMAGE_STATIC
#define STBI_ONLY_JPEG
#define STBI_ONLY_PNG
#define STBI_ONLY_BMP
#define STBI_ONLY_GIF
#define STBI_ONLY_PSD
#define STBI_ONLY_PNM
#include <stb/stb_image.h>

enum
{
	SIDE = 16,	// the grey image is SIDE x SIDE
	BINS = 32,	// histogram bins per colour
	LEN = SIDE * SIDE + 3 * BINS
};

// A picture's signature: its pixel size, the grey image, then the cumulative histograms of R, G and B (all 0..65535).
struct Sig
{
	int32_t w = 0, h = 0;	// 0 when the file is no picture that can be read
	uint16_t v[LEN];
};
static std::vector<Sig> sigs;	// CheckNearImage's signatures, parallel to g.files

static bool decode(const std::string& path, Sig& s)
{
	int w, h, n;
	unsigned char* p = stbi_load(path.c_str(), &w, &h, &n, 3);
	if (!p)
		return false;
	for (int cy = 0; cy < SIDE; cy++)
		for (int cx = 0; cx < SIDE; cx++)
		{
			int x0 = cx * w / SIDE, x1 = std::max(x0 + 1, (cx + 1) * w / SIDE);
			int y0 = cy * h / SIDE, y1 = std::max(y0 + 1, (cy + 1) * h / SIDE);
			double sum = 0;
			for (int y = y0; y < y1; y++)
				for (const unsigned char* q = p + (size_t(y) * w + x0) * 3; q < p + (size_t(y) * w + x1) * 3; q += 3)
					sum += 0.299 * q[0] + 0.587 * q[1] + 0.114 * q[2];
			s.v[cy * SIDE + cx] = uint16_t(std::lround(sum / ((x1 - x0) * (y1 - y0)) * 257));
		}
	uint64_t hist[3][BINS] = {}, total = uint64_t(w) * h;
	for (size_t i = 0; i < total * 3; i++)
		hist[i % 3][p[i] * BINS / 256]++;
	stbi_image_free(p);
	for (int c = 0; c < 3; c++)
		for (uint64_t k = 0, run = 0; k < BINS; k++)
		{
			run += hist[c][k];
			s.v[SIDE * SIDE + c * BINS + k] = uint16_t(run * 65535 / total);
		}
	s.w = w;
	s.h = h;
	return true;
}

// 1 - the root mean square difference of the grey images (1 = the same).
static double greyRate(const Sig& a, const Sig& b)
{
	double sum = 0;
	for (int i = 0; i < SIDE * SIDE; i++)
		sum += (double(a.v[i]) - b.v[i]) * (double(a.v[i]) - b.v[i]);
	return 1 - std::sqrt(sum / (SIDE * SIDE)) / 65535;
}

// 1 - the mean distance of the colour histograms (the earth mover's distance, from the cumulative histograms).
static double histRate(const Sig& a, const Sig& b)
{
	double sum = 0;
	for (int i = SIDE * SIDE; i < LEN; i++)
		sum += std::abs(int(a.v[i]) - int(b.v[i]));
	return 1 - sum / (3.0 * (BINS - 1) * 65535);
}

static bool exact(const Sig& a, const Sig& b)
{
	return a.w == b.w && a.h == b.h && memcmp(a.v, b.v, sizeof a.v) == 0;
}

// Same aspect ratio up to the rounding of one pixel.
static bool sameAspect(const Sig& a, const Sig& b)
{
	return std::llabs(int64_t(a.w) * b.h - int64_t(b.w) * a.h) * 2 <= std::max(a.w, b.w) + std::max(a.h, b.h);
}

static bool near(const Sig& a, const Sig& b)
{
	const PROJECT_INFO& o = g.info;
	return (!o.nearEqualSize || (a.w == b.w && a.h == b.h)) && (!o.nearAspect || sameAspect(a, b)) &&
		greyRate(a, b) >= o.nearRate && histRate(a, b) >= o.nearRateHistogram;
}

struct Stored
{
	int64_t size, mtime;
	Sig sig;
};

static std::string dbFile()
{
	return programDir() + "/nearImage.txt";
}

// Lines "size\tmtime\tpath\twidth\theight\thex" (hex: the signature's values, 4 digits each).
static std::unordered_map<std::string, Stored> loadDB()
{
	std::unordered_map<std::string, Stored> db;
	std::ifstream in(dbFile());
	std::string line;
	while (std::getline(in, line))
	{
		size_t a = line.find('\t'), b = line.find('\t', a + 1), x = line.rfind('\t');
		size_t hh = line.rfind('\t', x - 1), ww = line.rfind('\t', hh - 1);
		if (b == std::string::npos || ww <= b || line.size() - x - 1 != LEN * 4)
			continue;
		Stored s{std::stoll(line.substr(0, a)), std::stoll(line.substr(a + 1, b - a - 1)), {}};
		s.sig.w = std::stoi(line.substr(ww + 1, hh - ww - 1));
		s.sig.h = std::stoi(line.substr(hh + 1, x - hh - 1));
		for (int i = 0; i < LEN; i++)
			s.sig.v[i] = uint16_t(std::stoul(line.substr(x + 1 + i * 4, 4), nullptr, 16));
		db[line.substr(b + 1, ww - b - 1)] = s;
	}
	return db;
}

static void saveDB(const std::unordered_map<std::string, Stored>& db)
{
	std::ofstream out(dbFile(), std::ios::trunc);
	for (auto& [path, s] : db)
	{
		out << s.size << '\t' << s.mtime << '\t' << path << '\t' << s.sig.w << '\t' << s.sig.h << '\t';
		for (uint16_t v : s.sig.v)
			for (int sh = 12; sh >= 0; sh -= 4)
				out << "0123456789abcdef"[v >> sh & 15];
		out << '\n';
	}
}

// Makes the signature of every file found (files that are no readable picture get none); hashGroup counts the files.
W32EXPORT void CheckNearImage()
{
	std::unordered_map<std::string, Stored> db;
	if (g.info.nearCreateDB)
		db = loadDB();
	sigs.assign(g.files.size(), Sig());
	g.progress.hashGroupTotal = int32_t(g.files.size());
	g.progress.hashGroup = 0;
	for (size_t i = 0; i < g.files.size() && stepWait(); i++)
	{
		const Item& it = g.files[i].item;
		setStatus(it.path);
		auto s = db.find(it.path);
		if (s != db.end() && s->second.size == it.size && s->second.mtime == it.mtime)
			sigs[i] = s->second.sig;
		else if (decode(it.path, sigs[i]) && g.info.nearCreateDB)
			db[it.path] = {it.size, it.mtime, sigs[i]};
		g.progress.hashGroup++;
	}
	if (g.info.nearCreateDB)
		saveDB(db);
}

// Groups the pictures: each ungrouped picture starts a group that takes the later pictures near its first picture
// (nearNear: near any member); nearNotMatch100 keeps out a picture equal to a member. binGroup counts the pictures.
W32EXPORT void CompareNearImage()
{
	std::vector<int> pics;
	for (int i = 0; i < int(std::min(sigs.size(), g.files.size())); i++)
		if (sigs[i].w)
			pics.push_back(i);
	std::vector<bool> used(pics.size());
	g.groups.clear();
	g.progress.binGroupTotal = int32_t(pics.size());
	g.progress.binGroup = 0;
	for (size_t a = 0; a < pics.size() && stepWait(); a++)
	{
		if (used[a])
			continue;
		setStatus(g.files[pics[a]].item.path);
		used[a] = true;
		g.progress.binGroup++;
		std::vector<int> grp{pics[a]};
		for (size_t m = 0; m < grp.size() && (m == 0 || g.info.nearNear); m++)
			for (size_t b = a + 1; b < pics.size(); b++)
				if (!used[b] && near(sigs[grp[m]], sigs[pics[b]]) &&
					!(g.info.nearNotMatch100 && std::any_of(grp.begin(), grp.end(), [&](int i) { return exact(sigs[i], sigs[pics[b]]); })))
				{
					used[b] = true;
					g.progress.binGroup++;
					grp.push_back(pics[b]);
				}
		if (grp.size() < 2)
			continue;
		for (int i : grp)
			g.files[i].item.rate = float(greyRate(sigs[grp[0]], sigs[i]));
		g.groups.push_back(grp);
	}
	if (g.cancel)
		g.groups.clear();
	sigs = std::vector<Sig>();
}

// The groups as rows in the order found, a group's first picture first.
W32EXPORT void OutputNearImage()
{
	setRows(g.groups);
}
