// Checks and locks of the rows: the check box, the auto-select rules, and by group, folder, drive and position.
// They act on the shown rows (the list's indices); a locked row is never checked.
#include "engine.h"
#include <algorithm>
#include <fstream>

static std::vector<std::string> deleteFolders;	// SelectFolderAllStr's folders since the last SelectDefault

void setCheck(Item& it, bool check)
{
	it.checked = check && !it.locked;
}

bool under(const std::string& folder, const std::string& path)
{
	return folder == "/" || (path.compare(0, folder.size(), folder) == 0 &&
		(path.size() == folder.size() || path[folder.size()] == '/'));
}

bool underAny(const std::vector<std::string>& folders, const std::string& path)
{
	return std::any_of(folders.begin(), folders.end(), [&](const std::string& f) { return under(f, path); });
}

// The drive of a path is the mount point (of /proc/self/mounts) that holds it.
std::function<bool(const Item&)> sameDrive(const Item& it)
{
	std::vector<std::string> mounts;
	std::ifstream in("/proc/self/mounts");
	std::string dev, dir, rest;
	while (in >> dev >> dir && std::getline(in, rest))
	{
		std::string m;
		for (size_t i = 0; i < dir.size(); i++)
			if (dir[i] == '\\' && i + 3 < dir.size())	// "\040" is a space
			{
				m += char(std::stoi(dir.substr(i + 1, 3), nullptr, 8));
				i += 3;
			}
			else
				m += dir[i];
		mounts.push_back(m);
	}
	auto drive = [mounts](const std::string& path) {
		std::string best = "/";
		for (auto& m : mounts)
			if (m.size() > best.size() && under(m, path))
				best = m;
		return best;
	};
	return [drive, d = drive(it.path)](const Item& x) { return drive(x.path) == d; };
}

static void checkWhere(const std::function<bool(const Item&)>& pred, bool check)
{
	for (int i : g.view)
		if (pred(g.rows[i]))
			setCheck(g.rows[i], check);
}

// Runs f on each group of the shown rows, or only on the group of the row at index when index >= 0.
static void eachGroup(int index, const std::function<void(std::vector<Item*>&)>& f)
{
	Item* sel = row(index);
	if (index >= 0 && !sel)
		return;
	std::vector<Item*> grp;
	for (size_t k = 0; k <= g.view.size(); k++)
	{
		Item* it = k < g.view.size() ? &g.rows[g.view[k]] : nullptr;
		if (!grp.empty() && (!it || it->group != grp[0]->group))
		{
			if (!sel || grp[0]->group == sel->group)
				f(grp);
			grp.clear();
		}
		if (it)
			grp.push_back(it);
	}
}

// Keeps the first file that better() puts first unchecked and checks the rest of its group.
static void hold(int index, bool (*better)(const Item&, const Item&))
{
	eachGroup(index, [better](std::vector<Item*>& grp) {
		Item* keep = *std::min_element(grp.begin(), grp.end(), [better](Item* a, Item* b) { return better(*a, *b); });
		for (Item* it : grp)
			setCheck(*it, it != keep);
	});
}

static size_t chars(const std::string& s)
{
	return std::count_if(s.begin(), s.end(), [](char c) { return (c & 0xC0) != 0x80; });
}

#define HOLD(NAME, EXPR) \
	static bool hold##NAME(const Item& a, const Item& b) { return EXPR; } \
	W32EXPORT void SelectHold##NAME() { hold(-1, hold##NAME); } \
	W32EXPORT void SelectGroupHold##NAME(int32_t index) { hold(index, hold##NAME); }
HOLD(CreateOld, a.ctime < b.ctime)
HOLD(CreateNew, a.ctime > b.ctime)
HOLD(UpdateOld, a.mtime < b.mtime)
HOLD(UpdateNew, a.mtime > b.mtime)
HOLD(LongFileName, chars(a.name()) > chars(b.name()))
HOLD(ShortFileName, chars(a.name()) < chars(b.name()))
HOLD(LongPathName, chars(a.path) > chars(b.path))
HOLD(ShortPathName, chars(a.path) < chars(b.path))
HOLD(SizeBig, a.size > b.size)
HOLD(SizeSmall, a.size < b.size)

// The first selection after a search: each group's first file stays unchecked.
W32EXPORT void SelectDefault()
{
	deleteFolders.clear();
	hold(-1, [](const Item&, const Item&) { return false; });
}

// After SelectDefault and SelectFolderAllStr of the 削除 folders: the files under notDelFolders are unchecked, and a
// group left all checked keeps its first file outside the 削除 folders (else its first file) unchecked.
W32EXPORT void InitialFolderSelect(const char16_t** notDelFolders, int32_t len)
{
	for (int i = 0; i < len; i++)
		checkWhere([f = normPath(notDelFolders[i])](const Item& it) { return under(f, it.path); }, false);
	eachGroup(-1, [](std::vector<Item*>& grp) {
		if (std::any_of(grp.begin(), grp.end(), [](Item* it) { return !it->checked; }))
			return;
		auto keep = std::find_if(grp.begin(), grp.end(), [](Item* it) { return !underAny(deleteFolders, it->path); });
		setCheck(**(keep == grp.end() ? grp.begin() : keep), false);
	});
}

W32EXPORT void SelectAll()
{
	checkWhere([](const Item&) { return true; }, true);
}

W32EXPORT void SelectNotAll()
{
	checkWhere([](const Item&) { return true; }, false);
}

W32EXPORT void SelectReverseAll()
{
	for (int i : g.view)
		setCheck(g.rows[i], !g.rows[i].checked);
}

W32EXPORT void CheckItem(int32_t index, int32_t check)
{
	if (Item* it = row(index))
		setCheck(*it, check);
}

W32EXPORT int32_t GetCheckItem(int32_t index)
{
	Item* it = row(index);
	return it && it->checked;
}

// The space key or a click on the check box toggles the row.
W32EXPORT void PushSpace(int32_t index, int32_t)
{
	if (Item* it = row(index))
		setCheck(*it, !it->checked);
}

W32EXPORT void SelectGroupAll(int32_t index)
{
	eachGroup(index, [](std::vector<Item*>& grp) { for (Item* it : grp) setCheck(*it, true); });
}

W32EXPORT void NotSelectGroupAll(int32_t index)
{
	eachGroup(index, [](std::vector<Item*>& grp) { for (Item* it : grp) setCheck(*it, false); });
}

W32EXPORT void SelectGroupReverse(int32_t index)
{
	eachGroup(index, [](std::vector<Item*>& grp) { for (Item* it : grp) setCheck(*it, !it->checked); });
}

static void checkFolder(int index, bool check)
{
	if (Item* it = row(index))
		checkWhere([f = it->folder()](const Item& x) { return under(f, x.path); }, check);
}

W32EXPORT void SelectFolderAll(int32_t index)
{
	checkFolder(index, true);
}

W32EXPORT void NotSelectFolderAll(int32_t index)
{
	checkFolder(index, false);
}

static void checkDrive(int index, bool check)
{
	if (Item* it = row(index))
		checkWhere(sameDrive(*it), check);
}

W32EXPORT void SelectDriveAll(int32_t index)
{
	checkDrive(index, true);
}

W32EXPORT void NotSelectDriveAll(int32_t index)
{
	checkDrive(index, false);
}

W32EXPORT void SelectFolderAllStr(const char16_t* folder)
{
	deleteFolders.push_back(normPath(folder));
	checkWhere([f = deleteFolders.back()](const Item& it) { return under(f, it.path); }, true);
}

W32EXPORT void NotSelectFolderAllStr(const char16_t* folder)
{
	checkWhere([f = normPath(folder)](const Item& it) { return under(f, it.path); }, false);
}

// Unchecks the rows above (before) or below (after) the row at index.
static void uncheckBeside(int index, bool after)
{
	if (row(index))
		for (int k = after ? index + 1 : 0; k < (after ? int(g.view.size()) : index); k++)
			setCheck(g.rows[g.view[k]], false);
}

W32EXPORT void NotSelectUpper(int32_t index)
{
	uncheckBeside(index, false);
}

W32EXPORT void NotSelectLower(int32_t index)
{
	uncheckBeside(index, true);
}

// Locking a row unchecks it.
static void lockItem(Item& it, bool lock)
{
	it.locked = lock;
	setCheck(it, it.checked);
}

static void lockWhere(const std::function<bool(const Item&)>& pred, bool lock)
{
	for (int i : g.view)
		if (pred(g.rows[i]))
			lockItem(g.rows[i], lock);
}

W32EXPORT void LockItems(const int32_t* indexs, int32_t len, int32_t lock)
{
	for (int i = 0; i < len; i++)
		if (Item* it = row(indexs[i]))
			lockItem(*it, lock);
}

W32EXPORT void LockGroupAll(int32_t index, int32_t lock)
{
	if (Item* it = row(index))
		lockWhere([grp = it->group](const Item& x) { return x.group == grp; }, lock);
}

W32EXPORT void LockFolderAll(int32_t index, int32_t lock)
{
	if (Item* it = row(index))
		lockWhere([f = it->folder()](const Item& x) { return under(f, x.path); }, lock);
}

W32EXPORT void LockDriveAll(int32_t index, int32_t lock)
{
	if (Item* it = row(index))
		lockWhere(sameDrive(*it), lock);
}

W32EXPORT void LockFolderAllStr(const char16_t* folder, int32_t lock)
{
	lockWhere([f = normPath(folder)](const Item& it) { return under(f, it.path); }, lock);
}

W32EXPORT void LockAll(int32_t lock)
{
	lockWhere([](const Item&) { return true; }, lock);
}
