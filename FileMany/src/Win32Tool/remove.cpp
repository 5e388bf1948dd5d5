// Rows taken out of the list (the files stay on disk), the refresh, and renaming a row's file.
#include "engine.h"
#include <cstdio>
#include <fcntl.h>
#include <map>
#include <sys/stat.h>

void dropRows(const std::vector<bool>& drop)
{
	std::map<int, int> left;
	for (size_t i = 0; i < g.rows.size(); i++)
		if (!drop[i])
			left[g.rows[i].group]++;
	std::vector<Item> rows;
	for (size_t i = 0; i < g.rows.size(); i++)
		if (!drop[i] && left[g.rows[i].group] > 1)
			rows.push_back(std::move(g.rows[i]));
	g.rows.swap(rows);
	g.dupFolders.clear();
	rebuildView();
}

// Drops the shown rows that pred picks.
static void removeWhere(const std::function<bool(const Item&)>& pred)
{
	std::vector<bool> drop(g.rows.size());
	for (int i : g.view)
		drop[i] = pred(g.rows[i]);
	dropRows(drop);
}

W32EXPORT void RemoveItems(const int32_t* indexs, int32_t len)
{
	std::vector<bool> drop(g.rows.size());
	for (int i = 0; i < len; i++)
		if (row(indexs[i]))
			drop[g.view[indexs[i]]] = true;
	dropRows(drop);
}

// Drops the rows above (before) or below (after) the row at index.
static void removeBeside(int index, bool after)
{
	if (!row(index))
		return;
	std::vector<bool> drop(g.rows.size());
	for (int k = after ? index + 1 : 0; k < (after ? int(g.view.size()) : index); k++)
		drop[g.view[k]] = true;
	dropRows(drop);
}

W32EXPORT void RemoveUpper(int32_t index)
{
	removeBeside(index, false);
}

W32EXPORT void RemoveLower(int32_t index)
{
	removeBeside(index, true);
}

W32EXPORT void RemoveFolderAll(int32_t index)
{
	if (Item* it = row(index))
		removeWhere([f = it->folder()](const Item& x) { return under(f, x.path); });
}

W32EXPORT void RemoveDriveAll(int32_t index)
{
	if (Item* it = row(index))
		removeWhere(sameDrive(*it));
}

W32EXPORT void RemoveGroupAll(int32_t index)
{
	if (Item* it = row(index))
		removeWhere([grp = it->group](const Item& x) { return x.group == grp; });
}

W32EXPORT void RemoveFolderAllStr(const char16_t* folder)
{
	removeWhere([f = normPath(folder)](const Item& it) { return under(f, it.path); });
}

// Drops the rows whose file is gone, and the groups left with one file.
W32EXPORT void RefreshItem()
{
	std::vector<bool> drop(g.rows.size());
	struct stat st;
	for (size_t i = 0; i < g.rows.size(); i++)
		drop[i] = !g.rows[i].shadow && lstat(g.rows[i].path.c_str(), &st) != 0;
	dropRows(drop);
}

// Renames the row's file in its folder; an existing file of that name is not replaced.
W32EXPORT int32_t SetItemFileName(int32_t index, const char16_t* filename)
{
	Item* it = row(index);
	if (!it)
		return 0;
	std::string to = (it->folder() == "/" ? "" : it->folder()) + '/' + toUtf8(filename);
	if (renameat2(AT_FDCWD, it->path.c_str(), AT_FDCWD, to.c_str(), RENAME_NOREPLACE) != 0)
		return 0;
	it->path = to;
	return 1;
}
