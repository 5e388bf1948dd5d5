// Shadow drives: a record of a folder's files that stands in for the folder.
#include "engine.h"
#include <fcntl.h>
#include <filesystem>
#include <fstream>
#include <openssl/evp.h>
#include <sys/stat.h>
#include <unistd.h>

// The file's hash in hex, "" when it cannot be read.
static std::string hexDigest(const std::string& path, const EVP_MD* md)
{
	int fd = open(path.c_str(), O_RDONLY);
	if (fd < 0)
		return "";
	EVP_MD_CTX* ctx = EVP_MD_CTX_new();
	EVP_DigestInit_ex(ctx, md, nullptr);
	std::vector<char> buf(1 << 20);
	ssize_t n;
	while ((n = read(fd, buf.data(), buf.size())) > 0)
		EVP_DigestUpdate(ctx, buf.data(), size_t(n));
	unsigned char d[EVP_MAX_MD_SIZE];
	unsigned int len = 0;
	EVP_DigestFinal_ex(ctx, d, &len);
	EVP_MD_CTX_free(ctx);
	close(fd);
	std::string hex;
	for (unsigned int i = 0; n == 0 && i < len; i++)
		hex += {"0123456789abcdef"[d[i] >> 4], "0123456789abcdef"[d[i] & 15]};
	return hex;
}

// First line "FileMany shadow drive\tfolder\talgorithm", then a line per file below the folder (symbolic links
// left out): path relative to the folder, size, create time, update time (seconds since 1970), hex hash; tab separated.
// The algorithm is the project's of the last search (MD5 before one).
W32EXPORT void CreateShadowDrive(const char16_t* folder, const char16_t* filename)
{
	namespace fs = std::filesystem;
	std::string root = normPath(folder);
	int alg = g.info.hashAlg;
	const EVP_MD* md = alg == 32772 ? EVP_sha1() : alg == 32780 ? EVP_sha256() : EVP_md5();
	std::ofstream out(normPath(filename), std::ios::trunc);
	out << "FileMany shadow drive\t" << root << '\t' << (alg == 32772 ? "SHA1" : alg == 32780 ? "SHA256" : "MD5") << '\n';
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
			<< '\t' << hexDigest(path, md) << '\n';
	}
}
