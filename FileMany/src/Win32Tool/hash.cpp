// Hashes (MD5/SHA1/SHA256 through OpenSSL), the hash check and the hash caches of the program folder.
#include "engine.h"
#include <algorithm>
#include <fcntl.h>
#include <fstream>
#include <map>
#include <openssl/evp.h>
#include <sys/stat.h>
#include <unistd.h>
#include <unordered_map>

struct CacheEntry
{
	int64_t size, mtime;
	std::string hex;
	uint64_t seq;	// last use, for the maxnum cap
};
static std::unordered_map<std::string, CacheEntry> caches[3];	// path -> entry: full, easy (first bytes), end (last bytes)
static const char* const kinds[3] = {"", "easy", "end"};
static bool loaded, memory = true;
static int alg, base;
static uint64_t seq;

static const EVP_MD* md()
{
	return alg == 32772 ? EVP_sha1() : alg == 32780 ? EVP_sha256() : EVP_md5();
}

static std::string cacheFile(int k)
{
	return programDir() + "/hash" + (alg == 32772 ? "SHA1" : alg == 32780 ? "SHA256" : "MD5") + kinds[k] + ".txt";
}

// Lines "size\tmtime\tpath\thex"; true when the full hash file was there.
static bool loadCache()
{
	bool found = false;
	for (int k = 0; k < 3; k++)
	{
		caches[k].clear();
		std::ifstream in(cacheFile(k));
		found |= k == 0 && in.is_open();
		std::string line;
		while (std::getline(in, line))
		{
			size_t a = line.find('\t'), b = line.find('\t', a + 1), c = line.rfind('\t');
			if (a != std::string::npos && b != std::string::npos && c > b)
				caches[k][line.substr(b + 1, c - b - 1)] = {std::stoll(line.substr(0, a)), std::stoll(line.substr(a + 1, b - a - 1)),
					line.substr(c + 1), ++seq};
		}
	}
	loaded = true;
	return found;
}

// Writes the maxnum most recently used entries of each cache.
static void saveCache()
{
	if (!loaded)
		return;
	for (int k = 0; k < 3; k++)
	{
		std::vector<std::pair<const std::string*, const CacheEntry*>> v;
		for (auto& [path, e] : caches[k])
			v.push_back({&path, &e});
		std::sort(v.begin(), v.end(), [](auto& x, auto& y) { return x.second->seq < y.second->seq; });
		std::ofstream out(cacheFile(k), std::ios::trunc);
		for (size_t i = v.size() > g.hashMaxNum ? v.size() - g.hashMaxNum : 0; i < v.size(); i++)
			out << v[i].second->size << '\t' << v[i].second->mtime << '\t' << *v[i].first << '\t' << v[i].second->hex << '\n';
	}
}

void dropHashCache()
{
	for (auto& c : caches)
		c.clear();
	loaded = false;
}

void useHashAlgo(int newAlg, int newBase)
{
	if (newAlg != alg)
	{
		saveCache();
		dropHashCache();
		alg = newAlg;
		if (memory)
			loadCache();
	}
	base = newBase;
}

// Runs f on the loaded cache; without MemoryHash the cache is saved and let go afterwards.
template <class F> static void withCache(F f)
{
	if (!loaded)
		loadCache();
	f();
	if (!memory)
	{
		saveCache();
		dropHashCache();
	}
}

static std::string digestHex(const std::string& path, int64_t offset, int64_t len)
{
	int fd = open(path.c_str(), O_RDONLY);
	if (fd < 0)
		return "";
	EVP_MD_CTX* ctx = EVP_MD_CTX_new();
	EVP_DigestInit_ex(ctx, md(), nullptr);
	std::vector<char> buf(1 << 20);
	bool ok = true;
	for (int64_t done = 0; ok && done < len; done += int64_t(buf.size()))
	{
		size_t n = size_t(std::min<int64_t>(buf.size(), len - done));
		ok = !g.cancel && pread(fd, buf.data(), n, offset + done) == ssize_t(n);
		EVP_DigestUpdate(ctx, buf.data(), n);
	}
	unsigned char d[EVP_MAX_MD_SIZE];
	unsigned int dl = 0;
	EVP_DigestFinal_ex(ctx, d, &dl);
	EVP_MD_CTX_free(ctx);
	close(fd);
	std::string hex;
	for (unsigned int i = 0; ok && i < dl; i++)
	{
		hex += "0123456789abcdef"[d[i] >> 4];
		hex += "0123456789abcdef"[d[i] & 15];
	}
	return hex;
}

std::string fileHash(const std::string& path)
{
	struct stat st;
	return stat(path.c_str(), &st) == 0 ? digestHex(path, 0, st.st_size) : "";
}

// Hash (hex) of kind k of the bytes [offset, offset+len) of a file, through the cache; a JPEG's picture data is not cached.
static std::string hashOf(int k, const Found& f, int64_t offset, int64_t len)
{
	if (f.item.shadow)
		return f.item.hash;
	if (f.offset != 0)
		return digestHex(f.item.path, offset, len);
	auto it = caches[k].find(f.item.path);
	if (it != caches[k].end() && it->second.size == f.item.size && it->second.mtime == f.item.mtime)
	{
		it->second.seq = ++seq;
		return it->second.hex;
	}
	std::string hex = digestHex(f.item.path, offset, len);
	if (!hex.empty())
		caches[k][f.item.path] = {f.item.size, f.item.mtime, hex, ++seq};
	return hex;
}

// The hash as the project writes it: hex, Base32 (RFC 4648) or Base64.
static std::string encode(const std::string& hex)
{
	if (base == 0)
		return hex;
	std::string bytes;
	for (size_t i = 0; i + 1 < hex.size(); i += 2)
		bytes += char(std::stoi(hex.substr(i, 2), nullptr, 16));
	std::string out;
	if (base == 1)
	{
		uint64_t bits = 0;
		int n = 0;
		for (unsigned char c : bytes)
		{
			bits = bits << 8 | c;
			for (n += 8; n >= 5; n -= 5)
				out += "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567"[bits >> (n - 5) & 31];
		}
		if (n > 0)
			out += "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567"[bits << (5 - n) & 31];
		out.append((8 - out.size() % 8) % 8, '=');
		return out;
	}
	out.resize(4 * ((bytes.size() + 2) / 3) + 1);
	out.resize(EVP_EncodeBlock(reinterpret_cast<unsigned char*>(&out[0]), reinterpret_cast<const unsigned char*>(bytes.data()), int(bytes.size())));
	return out;
}

// Splits each part by the key of its files (files without a key drop out); keeps parts of two or more.
static std::vector<std::vector<int>> split(const std::vector<std::vector<int>>& parts,
	const std::function<std::string(const Found&)>& key, std::vector<std::string>* keys = nullptr)
{
	std::vector<std::vector<int>> out;
	for (auto& part : parts)
	{
		std::map<std::string, std::vector<int>> m;
		for (int i : part)
		{
			if (!stepWait())
				return {};
			setStatus(g.files[i].item.path);
			std::string h = key(g.files[i]);
			if (!h.empty())
				m[h].push_back(i);
		}
		for (auto& [h, v] : m)
			if (v.size() >= 2)
			{
				out.push_back(v);
				if (keys)
					keys->push_back(h);
			}
	}
	return out;
}

// Splits the size groups by the easy and end hashes (files of at least minsize bytes), then by the full hash.
W32EXPORT void CheckHash()
{
	withCache([] {
		std::vector<std::vector<int>> out;
		g.progress.hashGroupTotal = int32_t(g.groups.size());
		g.progress.hashGroup = 0;
		for (auto& grp : g.groups)
		{
			std::vector<std::vector<int>> parts{grp};
			int64_t n = g.hashSize;
			// A shadow drive's file has only its full hash.
			if (n > 0 && g.files[grp[0]].length >= g.hashMinSize && g.files[grp[0]].length > n &&
				std::none_of(grp.begin(), grp.end(), [](int i) { return g.files[i].item.shadow; }))
			{
				parts = split(parts, [n](const Found& f) { return hashOf(1, f, f.offset, n); });
				parts = split(parts, [n](const Found& f) { return hashOf(2, f, f.offset + f.length - n, n); });
			}
			std::vector<std::string> hexes;
			parts = split(parts, [](const Found& f) { return hashOf(0, f, f.offset, f.length); }, &hexes);
			if (g.cancel)
				break;
			for (size_t p = 0; p < parts.size(); p++)
			{
				for (int i : parts[p])
					g.files[i].item.hash = encode(hexes[p]);
				out.push_back(parts[p]);
			}
			g.progress.hashGroup++;
		}
		g.groups = g.cancel ? std::vector<std::vector<int>>() : out;
	});
}

W32EXPORT void MemoryHash(int32_t bMemory)
{
	memory = bMemory != 0;
}

W32EXPORT void ChangeHashAlgo(int32_t algID, int32_t hashBase)
{
	useHashAlgo(algID, hashBase);
}

W32EXPORT int32_t LoadHash()
{
	return loadCache();
}

W32EXPORT void SaveHash()
{
	saveCache();
}

W32EXPORT void ClearHashEasy()
{
	caches[1].clear();
	caches[2].clear();
}

// Drops the entries whose file is gone or changed; per follows the entries checked.
W32EXPORT void RefreshHash()
{
	g.cancel = false;
	withCache([] {
		size_t total = caches[0].size() + caches[1].size() + caches[2].size(), done = 0;
		for (auto& c : caches)
			for (auto it = c.begin(); it != c.end() && !g.cancel; g.progress.per = int32_t(++done * 10000 / total))
			{
				struct stat st;
				bool same = stat(it->first.c_str(), &st) == 0 && st.st_size == it->second.size && st.st_mtime == it->second.mtime;
				it = same ? std::next(it) : c.erase(it);
			}
	});
}

W32EXPORT int32_t RemoveHash(int64_t size, const char16_t* filename)
{
	std::string path = normPath(filename);
	bool removed = false;
	withCache([&] {
		for (auto& c : caches)
		{
			auto it = c.find(path);
			if (it != c.end() && it->second.size == size)
			{
				c.erase(it);
				removed = true;
			}
		}
	});
	return removed;
}
