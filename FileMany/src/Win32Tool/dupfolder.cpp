// Duplicate folders: folders whose listed files all have duplicates in one other folder.
#include "engine.h"
#include <algorithm>
#include <map>
#include <set>

// Each folder joins the folder that holds a duplicate of each of its files and the most groups (ties: the first
// path), itself when there is none; the folders so joined form a group, the joined folder first.
W32EXPORT void SearchDupFolder()
{
	std::map<std::string, std::set<int>> groups;	// folder -> the groups of its files
	for (auto& it : g.rows)
		groups[it.folder()].insert(it.group);
	std::map<std::string, std::vector<std::string>> joined;
	for (auto& [folder, own] : groups)
	{
		const std::string* head = &folder;
		size_t most = own.size();
		for (auto& [other, set] : groups)
			if ((set.size() > most || (set.size() == most && other < *head)) &&
				std::includes(set.begin(), set.end(), own.begin(), own.end()))
			{
				head = &other;
				most = set.size();
			}
		joined[*head].push_back(folder);
	}
	g.dupFolders.clear();
	for (auto& [head, folders] : joined)
		if (folders.size() >= 2)
		{
			std::stable_partition(folders.begin(), folders.end(), [&head = head](const std::string& f) { return f == head; });
			g.dupFolders.push_back(folders);
		}
}

W32EXPORT int32_t GetDupFolderGroupSize()
{
	return int32_t(g.dupFolders.size());
}

// The group's folders joined with '\n'.
W32EXPORT void GetDupFolderGroupData(int32_t index, char16_t** value)
{
	std::string s;
	if (index >= 0 && index < int(g.dupFolders.size()))
		for (auto& f : g.dupFolders[index])
			s += (s.empty() ? "" : "\n") + f;
	setBstr(value, s);
}

// Checks or unchecks the files of the index-th folder of a group.
static void checkDupFolder(int group, int index, bool check)
{
	if (group < 0 || group >= int(g.dupFolders.size()) || index < 0 || index >= int(g.dupFolders[group].size()))
		return;
	for (auto& it : g.rows)
		if (it.folder() == g.dupFolders[group][index])
			setCheck(it, check);
}

W32EXPORT void SelectDupFolder(int32_t group, int32_t index)
{
	checkDupFolder(group, index, true);
}

W32EXPORT void ClearDupFolder(int32_t group, int32_t index)
{
	checkDupFolder(group, index, false);
}
