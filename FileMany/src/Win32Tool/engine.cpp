// Engine state, text helpers, logging and job control.
#include "engine.h"
#include <chrono>
#include <cstdio>
#include <cstdlib>
#include <cstring>
#include <ctime>
#include <dlfcn.h>
#include <thread>

Engine g;

void Progress::reset()
{
	for (auto* c : {&folder, &folderTotal, &subFolderTotal, &fileTotal, &hashGroup, &hashGroupTotal, &binGroup,
			&binGroupTotal, &per, &del, &delTotal})
		*c = 0;
}

std::string toUtf8(const std::u16string& s)
{
	std::string out;
	for (size_t i = 0; i < s.size(); i++)
	{
		uint32_t c = s[i];
		if (c >= 0xD800 && c < 0xDC00 && i + 1 < s.size() && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000)
			c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
		if (c < 0x80)
			out += char(c);
		else if (c < 0x800)
			out += {char(0xC0 | c >> 6), char(0x80 | (c & 0x3F))};
		else if (c < 0x10000)
			out += {char(0xE0 | c >> 12), char(0x80 | (c >> 6 & 0x3F)), char(0x80 | (c & 0x3F))};
		else
			out += {char(0xF0 | c >> 18), char(0x80 | (c >> 12 & 0x3F)), char(0x80 | (c >> 6 & 0x3F)), char(0x80 | (c & 0x3F))};
	}
	return out;
}

std::string toUtf8(const char16_t* s)
{
	return s ? toUtf8(std::u16string(s)) : std::string();
}

std::u16string toUtf16(const std::string& s)
{
	std::u16string out;
	for (size_t i = 0; i < s.size();)
	{
		uint8_t b = s[i];
		int n = b < 0x80 ? 0 : b < 0xE0 ? 1 : b < 0xF0 ? 2 : 3;
		uint32_t c = n == 0 ? b : b & (0x3F >> n);
		for (int k = 1; k <= n && i + k < s.size(); k++)
			c = c << 6 | (s[i + k] & 0x3F);
		i += n + 1;
		if (c >= 0x10000)
			out += {char16_t(0xD800 + ((c - 0x10000) >> 10)), char16_t(0xDC00 + ((c - 0x10000) & 0x3FF))};
		else
			out += char16_t(c);
	}
	return out;
}

std::string lower(const std::string& s)
{
	std::u16string w = toUtf16(s);
	for (auto& c : w)
	{
		if ((c >= u'A' && c <= u'Z') || (c >= 0xC0 && c <= 0xDE && c != 0xD7) || (c >= 0x391 && c <= 0x3A9) ||
			(c >= 0x410 && c <= 0x42F))
			c += 0x20;
		else if (c >= 0x400 && c <= 0x40F)
			c += 0x50;
		else if (c >= 0xFF21 && c <= 0xFF3A)
			c += 0x20;
	}
	return toUtf8(w);
}

std::string normPath(const char16_t* path)
{
	std::string p = toUtf8(path);
	for (auto& c : p)
		if (c == '\\')
			c = '/';
	while (p.size() > 1 && p.back() == '/')
		p.pop_back();
	return p;
}

void setBstr(char16_t** value, const std::string& utf8)
{
	if (*value)
		free(reinterpret_cast<char*>(*value) - 4);
	std::u16string w = toUtf16(utf8);
	uint32_t bytes = uint32_t(w.size() * 2);
	char* p = static_cast<char*>(malloc(4 + bytes + 2));
	memcpy(p, &bytes, 4);
	memcpy(p + 4, w.c_str(), bytes + 2);
	*value = reinterpret_cast<char16_t*>(p + 4);
}

std::vector<std::string> splitList(const std::u16string& list, char16_t sep)
{
	std::vector<std::string> out;
	size_t start = 0;
	for (size_t i = 0; i <= list.size(); i++)
		if (i == list.size() || list[i] == sep)
		{
			if (i > start)
				out.push_back(toUtf8(list.substr(start, i - start)));
			start = i + 1;
		}
	return out;
}

static bool wild(const char16_t* p, const char16_t* s)
{
	for (; *p; p++, s++)
	{
		if (*p == u'*')
		{
			for (; *s; s++)
				if (wild(p + 1, s))
					return true;
			return wild(p + 1, s);
		}
		if (!*s || (*p != u'?' && *p != *s))
			return false;
	}
	return !*s;
}

bool matchWild(const std::vector<std::string>& patterns, const std::string& name)
{
	std::u16string n = toUtf16(lower(name));
	for (auto& p : patterns)
		if (wild(toUtf16(lower(p)).c_str(), n.c_str()))
			return true;
	return false;
}

std::string dateString(int64_t t)
{
	time_t tt = time_t(t);
	tm lt{};
	localtime_r(&tt, &lt);
	char buf[32];
	strftime(buf, sizeof buf, "%Y/%m/%d %H:%M:%S", &lt);
	return buf;
}

std::string sizeString(int64_t n)
{
	std::string d = std::to_string(n), out;
	for (size_t i = 0; i < d.size(); i++)
	{
		if (i > 0 && (d.size() - i) % 3 == 0)
			out += ',';
		out += d[i];
	}
	return out;
}

static std::mutex logLock;
static FILE* logFile;

void putLog(const std::string& msg, bool crlf)
{
	std::lock_guard<std::mutex> lock(logLock);
	for (FILE* f : {stdout, logFile})
		if (f)
		{
			fputs(msg.c_str(), f);
			if (crlf)
				fputc('\n', f);
			fflush(f);
		}
}

void setStatus(const std::string& s)
{
	std::lock_guard<std::mutex> lock(g.statusLock);
	g.status = s;
}

bool stepWait()
{
	if (g.waitMs > 0)
		std::this_thread::sleep_for(std::chrono::milliseconds(g.waitMs));
	while (g.pause && !g.cancel)
		std::this_thread::sleep_for(std::chrono::milliseconds(100));
	return !g.cancel;
}

std::string programDir()
{
	Dl_info info{};
	dladdr(reinterpret_cast<void*>(&programDir), &info);
	std::string p = info.dli_fname;
	return p.substr(0, p.rfind('/'));
}

W32EXPORT void PutLog(const char16_t* msg, int32_t crlf)
{
	putLog(toUtf8(msg), crlf);
}

W32EXPORT void StopLog()
{
	std::lock_guard<std::mutex> lock(logLock);
	if (logFile)
		fclose(logFile);
	logFile = nullptr;
}

W32EXPORT void StartLog(const char16_t* filename)
{
	StopLog();
	std::lock_guard<std::mutex> lock(logLock);
	logFile = fopen(normPath(filename).c_str(), "a");
}

W32EXPORT void ClearAllData()
{
	clearResults();
	g.progress.reset();
	setStatus("");
}

W32EXPORT void Finish()
{
	StopLog();
	ClearAllData();
	dropHashCache();
}

W32EXPORT void GetProgress(PROGRESS_INFO* p)
{
	Progress& s = g.progress;
	*p = {s.folder, s.folderTotal, s.subFolderTotal, s.fileTotal, s.hashGroup, s.hashGroupTotal, s.binGroup,
		s.binGroupTotal, s.per, s.del, s.delTotal};
}

W32EXPORT int32_t GetStatusText(char16_t** value)
{
	std::lock_guard<std::mutex> lock(g.statusLock);
	setBstr(value, g.status);
	return !g.status.empty();
}

W32EXPORT void Cancel()
{
	g.cancel = true;
	g.pause = false;
}

W32EXPORT void Pause(int32_t pause)
{
	g.pause = pause != 0;
}

W32EXPORT int32_t IsPause()
{
	return g.pause;
}

W32EXPORT void SetWaitSec(int32_t waitms)
{
	g.waitMs = waitms;
}
