// Results files: the .fmo file that keeps every row, and the text (tab) or CSV list.
#include "engine.h"
#include <cstdio>
#include <cstdlib>
#include <ctime>
#include <fstream>

static const char* const resultsHead = "FileMany results";
static const char* const listHead[] = {"FileName", "Folder", "Size", "Update", "Create", "Hash", "Group", "Check", "Lock"};

// Splits at sep; the last of max fields takes the rest of the line.
static std::vector<std::string> split(const std::string& line, char sep, size_t max)
{
	std::vector<std::string> out;
	size_t start = 0;
	for (size_t p; out.size() + 1 < max && (p = line.find(sep, start)) != std::string::npos; start = p + 1)
		out.push_back(line.substr(start, p - start));
	out.push_back(line.substr(start));
	return out;
}

// First line "FileMany results\tsearchType\ttopIndex", then a line per row:
// group, checked, locked, size, create time, update time (seconds since 1970), rate, hash, full path; tab separated.
// Returns false when the file could not be written.
W32EXPORT int32_t Save(const char16_t* filename, int32_t topIndex)
{
	std::ofstream out(normPath(filename), std::ios::trunc);
	out << resultsHead << '\t' << g.info.searchType << '\t' << topIndex << '\n';
	for (auto& it : g.rows)
		out << it.group << '\t' << it.checked << '\t' << it.locked << '\t' << it.size << '\t' << it.ctime << '\t'
			<< it.mtime << '\t' << it.rate << '\t' << it.hash << '\t' << it.path << '\n';
	out.close();
	return !out.fail();
}

// Reads what Save wrote in place of the rows; returns the saved top index, -1 when the file is no results file.
W32EXPORT int32_t Load(const char16_t* filename)
{
	std::ifstream in(normPath(filename));
	std::string line;
	if (!std::getline(in, line))
		return -1;
	auto head = split(line, '\t', 3);
	if (head.size() != 3 || head[0] != resultsHead)
		return -1;
	clearResults();
	g.info.searchType = atoi(head[1].c_str());
	while (std::getline(in, line))
	{
		auto f = split(line, '\t', 9);
		if (f.size() < 9)
			continue;
		Item it;
		it.group = atoi(f[0].c_str());
		it.checked = f[1] == "1";
		it.locked = f[2] == "1";
		it.size = atoll(f[3].c_str());
		it.ctime = atoll(f[4].c_str());
		it.mtime = atoll(f[5].c_str());
		it.rate = float(atof(f[6].c_str()));
		it.hash = f[7];
		it.path = f[8];
		g.rows.push_back(it);
	}
	rebuildView();
	return atoi(head[2].c_str());
}

static bool isCsv(const std::string& path)
{
	return lower(path.substr(path.rfind('.') + 1)) == "csv";
}

// A header line, then a line per row: the list's columns (size in bytes, dates as the list shows them), check and
// lock (1/0); tab separated, or for .csv comma separated with every field in quotes.
W32EXPORT int32_t SaveTextOrCSV(const char16_t* filename)
{
	std::string path = normPath(filename);
	bool csv = isCsv(path);
	std::ofstream out(path, std::ios::trunc);
	auto line = [&](const std::vector<std::string>& fields) {
		for (size_t i = 0; i < fields.size(); i++)
		{
			std::string f = fields[i];
			if (csv)
				for (size_t p = 0; (p = f.find('"', p)) != std::string::npos; p += 2)
					f.insert(p, 1, '"');
			out << (i ? (csv ? "," : "\t") : "") << (csv ? "\"" + f + "\"" : f);
		}
		out << '\n';
	};
	line(std::vector<std::string>(std::begin(listHead), std::end(listHead)));
	for (auto& it : g.rows)
		line({it.name(), it.folder(), std::to_string(it.size), dateString(it.mtime), dateString(it.ctime), it.hash,
			std::to_string(it.group), it.checked ? "1" : "0", it.locked ? "1" : "0"});
	out.close();
	return !out.fail();
}

// Splits a CSV line whose fields may be quoted ("" inside quotes is a quote).
static std::vector<std::string> splitCsv(const std::string& line)
{
	std::vector<std::string> out(1);
	bool quoted = false;
	for (size_t i = 0; i < line.size(); i++)
	{
		char c = line[i];
		if (c == '"' && quoted && i + 1 < line.size() && line[i + 1] == '"')
			out.back() += line[++i];
		else if (c == '"')
			quoted = !quoted;
		else if (c == ',' && !quoted)
			out.emplace_back();
		else
			out.back() += c;
	}
	return out;
}

static int64_t parseDate(const std::string& s)
{
	tm t{};
	if (sscanf(s.c_str(), "%d/%d/%d %d:%d:%d", &t.tm_year, &t.tm_mon, &t.tm_mday, &t.tm_hour, &t.tm_min, &t.tm_sec) != 6)
		return 0;
	t.tm_year -= 1900;
	t.tm_mon--;
	t.tm_isdst = -1;
	return mktime(&t);
}

// Reads what SaveTextOrCSV wrote in place of the rows; returns 0 (the top index), -1 when the file cannot be read.
W32EXPORT int32_t LoadTextOrCSV(const char16_t* filename)
{
	std::string path = normPath(filename);
	bool csv = isCsv(path);
	std::ifstream in(path);
	std::string line;
	if (!std::getline(in, line))
		return -1;
	clearResults();
	while (std::getline(in, line))
	{
		auto f = csv ? splitCsv(line) : split(line, '\t', 9);
		if (f.size() < 9)
			continue;
		Item it;
		it.path = (f[1] == "/" ? "" : f[1]) + '/' + f[0];
		it.size = atoll(f[2].c_str());
		it.mtime = parseDate(f[3]);
		it.ctime = parseDate(f[4]);
		it.hash = f[5];
		it.group = atoi(f[6].c_str());
		it.checked = f[7] == "1";
		it.locked = f[8] == "1";
		g.rows.push_back(it);
	}
	rebuildView();
	return 0;
}
