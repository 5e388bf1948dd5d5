// The result list: rows built from the duplicate groups, their text, totals and sorting.
#include "engine.h"
#include <algorithm>
#include <cstdio>
#include <set>

std::string Item::name() const
{
	return path.substr(path.rfind('/') + 1);
}

std::string Item::folder() const
{
	size_t p = path.rfind('/');
	return p == 0 ? "/" : path.substr(0, p);
}

std::string Item::ext() const
{
	std::string n = name();
	size_t p = n.rfind('.');
	return p == std::string::npos || p == 0 ? "" : lower(n.substr(p));
}

Item* row(int index)
{
	return index >= 0 && index < int(g.view.size()) ? &g.rows[g.view[index]] : nullptr;
}

void rebuildView()
{
	g.view.clear();
	for (int i = 0; i < int(g.rows.size()); i++)
		if (!g.filter || g.filter(g.rows[i]))
			g.view.push_back(i);
}

void clearResults()
{
	g.files.clear();
	g.groups.clear();
	g.rows.clear();
	g.view.clear();
	g.previewGroups.clear();
	g.dupFolders.clear();
	g.searchFolders.clear();
}

Totals totals()
{
	Totals t;
	int last = -1;
	for (int i : g.view)
	{
		const Item& it = g.rows[i];
		t.files++;
		if (it.group != last)
			t.groups++;
		last = it.group;
		if (it.checked)
		{
			t.checked++;
			t.checkedSize += it.size;
		}
	}
	return t;
}

// The groups of two or more files become the rows: biggest files first, then by path; a group's files by path.
static void output()
{
	std::vector<std::vector<int>> groups;
	for (auto& grp : g.groups)
		if (grp.size() >= 2)
		{
			groups.push_back(grp);
			std::sort(groups.back().begin(), groups.back().end(),
				[](int a, int b) { return g.files[a].item.path < g.files[b].item.path; });
		}
	std::stable_sort(groups.begin(), groups.end(), [](const std::vector<int>& a, const std::vector<int>& b) {
		const Item &x = g.files[a[0]].item, &y = g.files[b[0]].item;
		return x.size != y.size ? x.size > y.size : x.path < y.path;
	});
	setRows(groups);
}

void setRows(const std::vector<std::vector<int>>& groups)
{
	g.rows.clear();
	int number = 0;
	for (auto& grp : groups)
	{
		number++;
		for (int i : grp)
		{
			g.rows.push_back(g.files[i].item);
			g.rows.back().group = number;
		}
	}
	rebuildView();
	setStatus("");
}

W32EXPORT void OutputSize()
{
	output();
}

W32EXPORT void OutputHash()
{
	output();
}

W32EXPORT void OutputBin()
{
	output();
}

W32EXPORT int32_t TotalFile()
{
	return totals().files;
}

W32EXPORT int32_t TotalGroup()
{
	return totals().groups;
}

W32EXPORT int32_t TotalChecked()
{
	return totals().checked;
}

W32EXPORT int64_t TotalSize()
{
	return totals().checkedSize;
}

// The row's columns joined by '\t': name, folder, size, update date, create date, hash, group, (nearimage) rate.
W32EXPORT int32_t GetItem(int32_t index, char16_t** value)
{
	Item* it = row(index);
	if (!it)
		return 0;
	std::string s = it->name() + '\t' + it->folder() + '\t' + sizeString(it->size) + '\t' + dateString(it->mtime) +
		'\t' + dateString(it->ctime) + '\t' + it->hash + '\t' + std::to_string(it->group);
	if (g.info.searchType == 5)
	{
		char rate[32];
		snprintf(rate, sizeof rate, "\t%.1f %%", it->rate * 100);
		s += rate;
	}
	setBstr(value, s);
	return 1;
}

W32EXPORT int32_t GetItemFullName(int32_t index, char16_t** value)
{
	Item* it = row(index);
	if (it)
		setBstr(value, it->path);
	return it != nullptr;
}

W32EXPORT int64_t GetItemSize(int32_t index)
{
	Item* it = row(index);
	return it ? it->size : 0;
}

W32EXPORT float GetItemRate(int32_t index)
{
	Item* it = row(index);
	return it ? it->rate : 0;
}

W32EXPORT int32_t GetGroup(int32_t index)
{
	Item* it = row(index);
	return it ? it->group : -1;
}

// The extensions of the rows, lower case with their dot: ".jpg|.png|".
W32EXPORT void GetFilterExt(char16_t** value)
{
	std::set<std::string> exts;
	for (auto& it : g.rows)
		if (!it.ext().empty())
			exts.insert(it.ext());
	std::string s;
	for (auto& e : exts)
		s += e + '|';
	setBstr(value, s);
}

// column: 0 name, 1 folder, 2 size, 3 update, 4 create, 5 hash, 6 group, 7 rate; order as SortOrder: 0 none
// (the group order), 1 ascending, 2 descending. Rows stay with their group; groups follow their first row.
W32EXPORT void SortColumn(int32_t column, int32_t order)
{
	auto key = [column](const Item& a, const Item& b) {
		auto cmp = [](auto x, auto y) { return x < y ? -1 : y < x ? 1 : 0; };
		switch (column)
		{
		case 0: return cmp(lower(a.name()), lower(b.name()));
		case 1: return cmp(lower(a.folder()), lower(b.folder()));
		case 2: return cmp(a.size, b.size);
		case 3: return cmp(a.mtime, b.mtime);
		case 4: return cmp(a.ctime, b.ctime);
		case 5: return cmp(a.hash, b.hash);
		case 6: return cmp(a.group, b.group);
		default: return cmp(a.rate, b.rate);
		}
	};
	auto less = [&](const Item& a, const Item& b) {
		int c = order == 0 ? 0 : order == 2 ? -key(a, b) : key(a, b);
		if (c == 0)
			c = a.group != b.group ? (a.group < b.group ? -1 : 1) : a.path.compare(b.path);
		return c < 0;
	};
	std::vector<std::vector<Item>> groups;
	for (auto& it : g.rows)
	{
		if (groups.empty() || groups.back()[0].group != it.group)
			groups.emplace_back();
		groups.back().push_back(it);
	}
	for (auto& grp : groups)
		std::stable_sort(grp.begin(), grp.end(), less);
	std::stable_sort(groups.begin(), groups.end(),
		[&](const std::vector<Item>& a, const std::vector<Item>& b) { return less(a[0], b[0]); });
	g.rows.clear();
	for (auto& grp : groups)
		g.rows.insert(g.rows.end(), grp.begin(), grp.end());
	rebuildView();
}
