// Search options, the folder walk with its filters, and the name, size and byte checks.
#include "engine.h"
#include <algorithm>
#include <cstdio>
#include <cstring>
#include <ctime>
#include <dirent.h>
#include <fcntl.h>
#include <map>
#include <set>
#include <sys/stat.h>
#include <unistd.h>

static std::set<std::pair<uint64_t, uint64_t>> linksSeen;	// (device, inode) of files with several hard links

static std::string normExt(const char16_t* e)
{
	std::string s = lower(toUtf8(e));
	s.erase(0, s.find_first_not_of("*."));
	return s;
}

static std::vector<std::string> normList(const char16_t** list, int len, bool ext)
{
	std::vector<std::string> out;
	for (int i = 0; i < len; i++)
		out.push_back(ext ? normExt(list[i]) : normPath(list[i]));
	return out;
}

W32EXPORT void Initialize(void*, const PROJECT_INFO* info, const char16_t** filesExt, int32_t lenExt,
	const char16_t** filesExtNG, int32_t lenExtNG, const char16_t** ignoreFolder, int32_t lenIgnoreFolder)
{
	g.info = *info;
	g.extAny = normList(filesExt, lenExt, true);
	g.extNG = normList(filesExtNG, lenExtNG, true);
	g.ignoreFolders = normList(ignoreFolder, lenIgnoreFolder, false);
	clearResults();
	linksSeen.clear();
	g.progress.reset();
	g.cancel = false;
	g.pause = false;
	setStatus("");
	useHashAlgo(info->hashAlg, info->hashBase);
}

W32EXPORT void SetHashParam(uint32_t size, uint32_t minsize, uint32_t maxnum)
{
	g.hashSize = size;
	g.hashMinSize = minsize;
	g.hashMaxNum = maxnum;
}

W32EXPORT void SetSearchFileName(const char16_t* card)
{
	g.searchNames = splitList(card);
}

W32EXPORT void SetNotSearchFileName(const char16_t* card)
{
	g.notSearchNames = splitList(card);
}

W32EXPORT void SetDeleteWildCard(const char16_t* card)
{
	g.deleteNames = splitList(card);
}

static time_t toTime(const YMDhms& d)
{
	tm t{};
	t.tm_year = d.Y - 1900;
	t.tm_mon = d.M - 1;
	t.tm_mday = d.D;
	t.tm_hour = d.h;
	t.tm_min = d.m;
	t.tm_sec = d.s;
	t.tm_isdst = -1;
	return mktime(&t);
}

static bool ignoredFolder(const std::string& path)
{
	return underAny(g.ignoreFolders, path);
}

static bool skipDir(const std::string& path, const std::string& name, const struct statx& st)
{
	const PROJECT_INFO& o = g.info;
	std::string n = lower(name);
	return ignoredFolder(path) || (o.ignoreDirReadOnly && !(st.stx_mode & S_IWUSR)) || (o.ignoreDirHide && name[0] == '.') ||
		(o.ignoreDirWindows && n == "windows") ||
		(o.ignoreDirProgram && (n == "program files" || n == "program files (x86)"));
}

static bool inList(const std::vector<std::string>& list, const std::string& ext)
{
	return std::find(list.begin(), list.end(), ext) != list.end();
}

static bool takeFile(const std::string& name, const struct statx& st)
{
	const PROJECT_INFO& o = g.info;
	int64_t size = st.stx_size;
	size_t dot = name.rfind('.');
	std::string ext = dot == std::string::npos || dot == 0 ? "" : lower(name.substr(dot + 1));
	int64_t created = (st.stx_mask & STATX_BTIME) ? st.stx_btime.tv_sec : st.stx_mtime.tv_sec;
	if ((o.ignoreAttributeHide && name[0] == '.') || (o.ignoreAttributeReadOnly && !(st.stx_mode & S_IWUSR)) ||
		(o.ignoreSizeZero && size == 0) ||
		(!o.ignoreSize && (size < o.sizeMin || (!o.sizeNoMax && size > o.sizeMax))) ||
		(o.extAny && !inList(g.extAny, ext)) || (o.extAnyNG && inList(g.extNG, ext)) ||
		(!g.searchNames.empty() && !matchWild(g.searchNames, name)) || matchWild(g.notSearchNames, name) ||
		(o.dateTimeCreateStartEnable && created < toTime(o.dateTimeCreateStart)) ||
		(o.dateTimeCreateEndEnable && created > toTime(o.dateTimeCreateEnd)) ||
		(o.dateTimeUpdateStartEnable && st.stx_mtime.tv_sec < toTime(o.dateTimeUpdateStart)) ||
		(o.dateTimeUpdateEndEnable && st.stx_mtime.tv_sec > toTime(o.dateTimeUpdateEnd)))
		return false;
	return !(o.ignoreHardLink && st.stx_nlink > 1 &&
		!linksSeen.insert({uint64_t(st.stx_dev_major) << 32 | st.stx_dev_minor, st.stx_ino}).second);
}

static bool statPath(const std::string& path, struct statx& st, bool& link)
{
	if (statx(AT_FDCWD, path.c_str(), AT_SYMLINK_NOFOLLOW, STATX_BASIC_STATS | STATX_BTIME, &st) != 0)
		return false;
	link = S_ISLNK(st.stx_mode);
	return !link || (!g.info.ignoreSymbolicLink &&
		statx(AT_FDCWD, path.c_str(), 0, STATX_BASIC_STATS | STATX_BTIME, &st) == 0);
}

struct Walk
{
	bool presearch;
	std::set<std::pair<uint64_t, uint64_t>> dirs;	// folders entered, against symbolic link loops
};

// Walks one folder; false when it cannot be read (or on cancel).
static bool walk(Walk& w, const std::string& dir, bool subfolder, const struct statx& dst)
{
	if (!stepWait() || !w.dirs.insert({uint64_t(dst.stx_dev_major) << 32 | dst.stx_dev_minor, dst.stx_ino}).second)
		return !g.cancel;
	DIR* d = opendir(dir.c_str());
	if (!d)
		return false;
	setStatus(dir);
	if (!w.presearch)
		g.progress.subFolderTotal++;
	std::vector<std::pair<std::string, unsigned char>> names;
	while (dirent* e = readdir(d))
		if (strcmp(e->d_name, ".") && strcmp(e->d_name, ".."))
			names.push_back({e->d_name, e->d_type});
	closedir(d);
	std::sort(names.begin(), names.end());
	std::string base = dir == "/" ? "" : dir;
	for (auto& [name, type] : names)
	{
		if (w.presearch && (type == DT_REG || !subfolder))
			continue;
		std::string path = base + "/" + name;
		struct statx st;
		bool link;
		if (!statPath(path, st, link))
			continue;
		if (S_ISDIR(st.stx_mode))
		{
			if (!subfolder || skipDir(path, name, st))
				continue;
			if (w.presearch)
			{
				g.progress.folderTotal++;
				g.progress.subFolderTotal++;
			}
			else
				g.progress.folder++;
			walk(w, path, true, st);
			if (g.cancel)
				return false;
		}
		else if (S_ISREG(st.stx_mode) && !w.presearch && takeFile(name, st))
		{
			Found f;
			f.item.path = path;
			f.item.size = st.stx_size;
			f.item.mtime = st.stx_mtime.tv_sec;
			f.item.ctime = (st.stx_mask & STATX_BTIME) ? st.stx_btime.tv_sec : st.stx_mtime.tv_sec;
			g.files.push_back(f);
			g.progress.fileTotal++;
		}
	}
	return true;
}

// presearch only counts the folders (for the progress bar); the main pass collects the files that pass every filter.
W32EXPORT int32_t SearchDirectory(const char16_t* filename, int32_t subfolder, int32_t presearch)
{
	std::string dir = normPath(filename);
	Walk w{presearch != 0, {}};
	struct statx st;
	bool link;
	if (g.cancel)
		return 0;
	if (ignoredFolder(dir))
		return 1;
	if (!presearch)
		g.searchFolders.push_back(dir);
	std::vector<Item> shadow;
	if (readShadow(dir, subfolder != 0, shadow))
	{
		for (Item& it : shadow)
		{
			// The record's size and dates go through the same filters as a file on disk.
			struct statx sx{};
			sx.stx_mode = S_IFREG | S_IWUSR;
			sx.stx_nlink = 1;
			sx.stx_size = it.size;
			sx.stx_mask = STATX_BTIME;
			sx.stx_btime.tv_sec = it.ctime;
			sx.stx_mtime.tv_sec = it.mtime;
			if (!presearch && !ignoredFolder(it.folder()) && takeFile(it.name(), sx))
			{
				g.files.push_back({it});
				g.progress.fileTotal++;
			}
		}
		return 1;
	}
	return statPath(dir, st, link) && S_ISDIR(st.stx_mode) && walk(w, dir, subfolder != 0, st) && !g.cancel;
}

// Ends the pre-scan: its live folder count gives way to the main pass's.
W32EXPORT void EndPreSearch()
{
	g.progress.subFolderTotal = 0;
	g.progress.folder = 0;
}

// Splits the files into groups by key; keeps the groups of two or more.
static void groupBy(const std::function<std::string(const Found&)>& key)
{
	std::map<std::string, std::vector<int>> m;
	for (int i = 0; i < int(g.files.size()); i++)
		m[key(g.files[i])].push_back(i);
	g.groups.clear();
	for (auto& [k, v] : m)
		if (v.size() >= 2)
			g.groups.push_back(v);
}

static std::string nameKey(const std::string& s)
{
	return g.info.equalFileNameKubetu ? s : lower(s);
}

static std::string parentName(const Item& it)
{
	std::string f = it.folder();
	return nameKey(f.substr(f.rfind('/') + 1));
}

W32EXPORT void CheckFileName()
{
	groupBy([](const Found& f) {
		return nameKey(f.item.name()) + (g.info.equalParentFolder ? '/' + parentName(f.item) : "");
	});
}

// For a JPEG with the jpeg option: the picture data starts at the first segment that is not APPn or COM.
static void setRange(Found& f)
{
	f.offset = 0;
	f.length = f.item.size;
	std::string ext = f.item.ext();
	if (!g.info.jpeg || (ext != ".jpg" && ext != ".jpeg"))
		return;
	int fd = open(f.item.path.c_str(), O_RDONLY);
	if (fd < 0)
		return;
	unsigned char m[4];
	int64_t pos = 2;
	if (pread(fd, m, 2, 0) == 2 && m[0] == 0xFF && m[1] == 0xD8)
	{
		while (pread(fd, m, 4, pos) == 4 && m[0] == 0xFF && ((m[1] >= 0xE0 && m[1] <= 0xEF) || m[1] == 0xFE))
			pos += 2 + (m[2] << 8 | m[3]);
		f.offset = std::min(pos, f.item.size);
		f.length = f.item.size - f.offset;
	}
	close(fd);
}

W32EXPORT void CheckSize()
{
	for (auto& f : g.files)
		setRange(f);
	groupBy([](const Found& f) {
		char len[24];
		snprintf(len, sizeof len, "%020lld", (long long)f.length);
		return len + (g.info.ext ? '/' + f.item.ext() : "") + (g.info.equalFileName ? '/' + nameKey(f.item.name()) : "") +
			(g.info.equalParentFolder ? '/' + parentName(f.item) : "");
	});
}

// Byte compare of two files' ranges; per follows the bytes done. A shadow drive's file has no bytes: its hash counts.
static bool sameBytes(const Found& a, const Found& b)
{
	if (a.item.shadow || b.item.shadow)
		return !a.item.hash.empty() && a.item.hash == b.item.hash;
	int fa = open(a.item.path.c_str(), O_RDONLY), fb = open(b.item.path.c_str(), O_RDONLY);
	bool same = fa >= 0 && fb >= 0;
	std::vector<char> ba(1 << 20), bb(1 << 20);
	for (int64_t done = 0; same && done < a.length && !g.cancel;)
	{
		size_t n = size_t(std::min<int64_t>(ba.size(), a.length - done));
		same = pread(fa, ba.data(), n, a.offset + done) == ssize_t(n) && pread(fb, bb.data(), n, b.offset + done) == ssize_t(n) &&
			memcmp(ba.data(), bb.data(), n) == 0;
		done += n;
		g.progress.per = int32_t(done * 10000 / a.length);
	}
	if (fa >= 0)
		close(fa);
	if (fb >= 0)
		close(fb);
	return same && !g.cancel;
}

// Splits each group into the sets of files with equal bytes.
static void compareGroups()
{
	std::vector<std::vector<int>> out;
	g.progress.binGroupTotal = int32_t(g.groups.size());
	g.progress.binGroup = 0;
	for (auto& grp : g.groups)
	{
		std::vector<std::vector<int>> sets;
		for (int i : grp)
		{
			if (!stepWait())
				break;
			setStatus(g.files[i].item.path);
			auto s = std::find_if(sets.begin(), sets.end(), [&](const std::vector<int>& s) { return sameBytes(g.files[s[0]], g.files[i]); });
			if (s == sets.end())
				sets.push_back({i});
			else
				s->push_back(i);
		}
		for (auto& s : sets)
			if (s.size() >= 2)
				out.push_back(s);
		g.progress.binGroup++;
	}
	g.groups = g.cancel ? std::vector<std::vector<int>>() : out;
	g.progress.per = 10000;
}

W32EXPORT void CheckBin()
{
	compareGroups();
}

W32EXPORT void CheckBinFromHash()
{
	compareGroups();
}
