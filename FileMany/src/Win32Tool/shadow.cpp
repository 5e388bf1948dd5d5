// Shadow drives: a record of a folder's files that stands in for the folder.
#include "engine.h"
#include <fcntl.h>
#include <filesystem>
#include <fstream>
#include <sstream>
#include <sys/stat.h>

// First line "FileMany shadow drive\tfolder", then a line per file below the folder (symbolic links left out): path
// relative to the folder, size, create time, update time (seconds since 1970), hex hash of the project's algorithm;
// tab separated.
W32EXPORT void CreateShadowDrive(const char16_t* folder, const char16_t* filename)
{
	namespace fs = std::filesystem;
	std::string root = normPath(folder);
	std::ofstream out(normPath(filename), std::ios::trunc);
	out << "FileMany shadow drive\t" << root << '\n';
	g.cancel = false;
	std::error_code ec;
	for (fs::recursive_directory_iterator it(root, fs::directory_options::skip_permission_denied, ec), end; !ec && it != end;
		it.increment(ec))
	{
		std::string path = it->path().string();
		struct statx st;
		if (statx(AT_FDCWD, path.c_str(), AT_SYMLINK_NOFOLLOW, STATX_BASIC_STATS | STATX_BTIME, &st) != 0 || !S_ISREG(st.stx_mode))
			continue;
		out << path.substr(root.size() + (root == "/" ? 0 : 1)) << '\t' << st.stx_size << '\t'
			<< ((st.stx_mask & STATX_BTIME) ? st.stx_btime.tv_sec : st.stx_mtime.tv_sec) << '\t' << st.stx_mtime.tv_sec
			<< '\t' << fileHash(path) << '\n';
	}
}

// dir is the record file itself or a folder in it ("/x/pics.fms/sub"): the first part of dir that is no folder is
// the record.
bool readShadow(const std::string& dir, bool subfolder, std::vector<Item>& items)
{
	size_t p = 0;
	struct stat st;
	do
		p = dir.find('/', p + 1);
	while (p != std::string::npos && stat(dir.substr(0, p).c_str(), &st) == 0 && S_ISDIR(st.st_mode));
	std::string file = dir.substr(0, p), line;
	std::ifstream in(file);
	if (!std::getline(in, line) || line.rfind("FileMany shadow drive\t", 0) != 0)
		return false;
	while (std::getline(in, line))
	{
		Item it;
		std::istringstream s(line);
		std::getline(s, it.path, '\t');
		s >> it.size >> it.ctime >> it.mtime >> it.hash;
		it.path = file + '/' + it.path;
		it.shadow = true;
		if (under(dir, it.path) && (subfolder || it.folder() == dir))
			items.push_back(it);
	}
	return true;
}
