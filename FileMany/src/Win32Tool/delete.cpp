// Deleting and moving the checked files: recycle bin (the freedesktop trash), normal, safe delete, move.
#include "engine.h"
#include <algorithm>
#include <cerrno>
#include <cstdio>
#include <cstdlib>
#include <cstring>
#include <ctime>
#include <fcntl.h>
#include <filesystem>
#include <random>
#include <set>
#include <sys/stat.h>
#include <unistd.h>

namespace fs = std::filesystem;

// name, "name (2).ext", "name (3).ext", ...
static std::string numbered(const std::string& name, int n)
{
	size_t dot = name.rfind('.');
	if (dot == std::string::npos || dot == 0)
		dot = name.size();
	return n == 1 ? name : name.substr(0, dot) + " (" + std::to_string(n) + ")" + name.substr(dot);
}

// rename, or copy and delete across file systems.
static bool moveFile(const std::string& from, const std::string& to)
{
	std::error_code ec, ignored;
	fs::rename(from, to, ec);
	if (ec == std::errc::cross_device_link && fs::copy_file(from, to, ec))
	{
		fs::last_write_time(to, fs::last_write_time(from, ignored), ignored);
		fs::remove(from, ec);
	}
	return !ec;
}

// Moves the file into the folder under its name, or a numbered name when that is taken.
static bool moveTo(const std::string& path, const std::string& folder)
{
	std::string name = path.substr(path.rfind('/') + 1), to;
	struct stat st;
	for (int n = 1; to.empty() || lstat(to.c_str(), &st) == 0; n++)
		to = folder + '/' + numbered(name, n);
	return moveFile(path, to);
}

// The trash of the freedesktop specification: files/NAME and info/NAME.trashinfo in $XDG_DATA_HOME/Trash.
static bool trash(const std::string& path)
{
	const char* data = getenv("XDG_DATA_HOME");
	std::string dir = data && *data ? std::string(data) + "/Trash" : std::string(getenv("HOME")) + "/.local/share/Trash";
	std::error_code ec;
	fs::create_directories(dir + "/files", ec);
	fs::create_directories(dir + "/info", ec);
	std::string abs = fs::absolute(path, ec).string(), name = abs.substr(abs.rfind('/') + 1), info, url;
	for (unsigned char c : abs)
	{
		char hex[4];
		snprintf(hex, sizeof hex, "%%%02X", c);
		url += isalnum(c) || strchr("/-_.~", c) ? std::string(1, char(c)) : hex;
	}
	int fd = -1;
	struct stat st;
	for (int n = 1; fd < 0; n++)
	{
		info = numbered(name, n);
		if (lstat((dir + "/files/" + info).c_str(), &st) == 0)
			continue;
		fd = open((dir + "/info/" + info + ".trashinfo").c_str(), O_WRONLY | O_CREAT | O_EXCL, 0600);
		if (fd < 0 && errno != EEXIST)
			return false;
	}
	time_t now = time(nullptr);
	tm lt{};
	localtime_r(&now, &lt);
	char date[32];
	strftime(date, sizeof date, "%Y-%m-%dT%H:%M:%S", &lt);
	std::string text = "[Trash Info]\nPath=" + url + "\nDeletionDate=" + date + "\n";
	bool ok = write(fd, text.data(), text.size()) == ssize_t(text.size());
	close(fd);
	if (ok && moveFile(path, dir + "/files/" + info))
		return true;
	unlink((dir + "/info/" + info + ".trashinfo").c_str());
	return false;
}

// algo 0: one pass of zeros; 1: zeros, ones, random bytes. Then the file is deleted.
static bool wipe(const std::string& path, uint32_t algo)
{
	int fd = open(path.c_str(), O_WRONLY);
	struct stat st;
	if (fd < 0)
		return false;
	fstat(fd, &st);
	std::vector<unsigned char> buf(1 << 20);
	std::mt19937 rnd(std::random_device{}());
	bool ok = true;
	for (int pass = 0; ok && pass < (algo == 1 ? 3 : 1); pass++)
	{
		for (off_t done = 0; ok && done < st.st_size; done += off_t(buf.size()))
		{
			size_t n = size_t(std::min<off_t>(buf.size(), st.st_size - done));
			if (pass == 2)
				std::generate(buf.begin(), buf.begin() + n, [&rnd] { return (unsigned char)rnd(); });
			else
				std::fill(buf.begin(), buf.begin() + n, pass == 0 ? 0 : 0xFF);
			ok = pwrite(fd, buf.data(), n, done) == ssize_t(n);
		}
		ok = ok && fsync(fd) == 0;
	}
	close(fd);
	return ok && unlink(path.c_str()) == 0;
}

W32EXPORT int32_t DeleteFileRecycle(const char16_t* filename, int32_t)
{
	return trash(normPath(filename));
}

W32EXPORT int32_t DeleteNormal(const char16_t* filename)
{
	return unlink(normPath(filename).c_str()) == 0;
}

W32EXPORT int32_t DeleteFileSafety(const char16_t* filename, uint32_t algID)
{
	return wipe(normPath(filename), algID);
}

// The first list index of a shown group whose files are all checked (a delete would lose it), -1 when none.
W32EXPORT int32_t CheckLost()
{
	size_t top = 0;
	bool all = true;
	for (size_t k = 0; k < g.view.size(); k++)
	{
		const Item& it = g.rows[g.view[k]];
		if (k == 0 || g.rows[g.view[k - 1]].group != it.group)
		{
			top = k;
			all = true;
		}
		all = all && it.checked && !matchWild(g.deleteNames, it.name());
		if (all && (k + 1 == g.view.size() || g.rows[g.view[k + 1]].group != it.group))
			return int32_t(top);
	}
	return -1;
}

// Deletes (or moves) each checked, unlocked shown file the chosen way (type: the safe delete's algorithm), drops
// its row, and with bDeleteEmptyFolder the folders it leaves empty, up to the searched folder; returns the count
// done. Files whose names match SetDeleteWildCard's list are never deleted.
W32EXPORT int32_t DeleteAll(int32_t bRecycle, int32_t, int32_t bSafeDelete, int32_t type, int32_t bMove,
	const char16_t* moveFolder, int32_t bDeleteEmptyFolder)
{
	g.cancel = false;
	std::string dest = normPath(moveFolder);
	std::vector<int> todo;
	for (int i : g.view)
		if (g.rows[i].checked && !g.rows[i].locked && !g.rows[i].shadow && !matchWild(g.deleteNames, g.rows[i].name()))
			todo.push_back(i);
	g.progress.del = 0;
	g.progress.delTotal = int32_t(todo.size());
	std::vector<bool> done(g.rows.size());
	std::set<std::string> folders;
	int count = 0;
	for (int i : todo)
	{
		if (!stepWait())
			break;
		const Item& it = g.rows[i];
		setStatus(it.path);
		done[i] = bMove ? moveTo(it.path, dest) : bRecycle ? trash(it.path) : bSafeDelete ? wipe(it.path, type) :
			unlink(it.path.c_str()) == 0;
		putLog((done[i] ? (bMove ? "moved: " : "deleted: ") : "failed: ") + it.path);
		if (done[i])
		{
			count++;
			folders.insert(it.folder());
		}
		g.progress.del++;
	}
	if (bDeleteEmptyFolder)
		for (auto& f : folders)
			for (std::string d = f; underAny(g.searchFolders, d) && rmdir(d.c_str()) == 0; d = d.substr(0, std::max<size_t>(d.rfind('/'), 1)))
				putLog("deleted: " + d);
	dropRows(done);
	setStatus("");
	return count;
}
