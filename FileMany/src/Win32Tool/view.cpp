// The list filter (extensions, words, size) and the slide preview's groups.
#include "engine.h"
#include <algorithm>

struct FilterParams
{
	std::vector<std::string> exts, texts;	// ".jpg"; lower-case words
	int64_t min = 0, max = 0;
	bool sizeAll = true, noMax = true;
};
static FilterParams params;

// ext: the checked extensions ".jpg|.png|" (none: any); texts: words of which the path holds one (none: any);
// sizes from min to max (nomax: no upper bound) unless sizeall.
W32EXPORT void FilterParam(const char16_t* ext, int64_t min, int64_t max, int32_t sizeall, int32_t nomax,
	const char16_t** texts, int32_t len)
{
	FilterParams p{{}, {}, min, max, sizeall != 0, nomax != 0};
	for (auto& e : splitList(ext))
		p.exts.push_back(lower(e));
	for (int i = 0; i < len; i++)
		p.texts.push_back(lower(toUtf8(texts[i])));
	params = p;
}

W32EXPORT void Filter(int32_t enable)
{
	g.filter = nullptr;
	if (enable)
		g.filter = [p = params](const Item& it) {
			std::string path = lower(it.path);
			return (p.exts.empty() || std::find(p.exts.begin(), p.exts.end(), it.ext()) != p.exts.end()) &&
				(p.texts.empty() || std::any_of(p.texts.begin(), p.texts.end(), [&](const std::string& t) { return path.find(t) != std::string::npos; })) &&
				(p.sizeAll || (it.size >= p.min && (p.noMax || it.size <= p.max)));
		};
	rebuildView();
}

// The preview's groups: the shown groups having a file of a preview extension, in list order.
static void resetPreview()
{
	g.previewGroups.clear();
	for (int i : g.view)
	{
		const Item& it = g.rows[i];
		if ((g.previewGroups.empty() || g.previewGroups.back() != it.group) &&
			std::find(g.previewExts.begin(), g.previewExts.end(), it.ext()) != g.previewExts.end())
			g.previewGroups.push_back(it.group);
	}
}

// exts: ".jpg" (a leading "*" and a missing dot are allowed).
W32EXPORT void SetPreviewExt(const char16_t** exts, int32_t len)
{
	g.previewExts.clear();
	for (int i = 0; i < len; i++)
	{
		std::string e = lower(toUtf8(exts[i]));
		e.erase(0, e.find_first_not_of("*."));
		g.previewExts.push_back('.' + e);
	}
	resetPreview();
}

W32EXPORT void ResetPreviewItems()
{
	resetPreview();
}

// Counts the preview's groups afresh, as the rows may have changed since.
W32EXPORT int32_t GetPreviewGroupSize()
{
	resetPreview();
	return int32_t(g.previewGroups.size());
}

// The preview index of a group number, -1 when the preview does not show it.
W32EXPORT int32_t GetPreviewGroupIndex(int32_t group)
{
	auto it = std::find(g.previewGroups.begin(), g.previewGroups.end(), group);
	return it == g.previewGroups.end() ? -1 : int32_t(it - g.previewGroups.begin());
}

// The list index of the first row of a preview group, -1 when there is none.
W32EXPORT int32_t GetPreviewGroupTopIndex(int32_t group)
{
	for (size_t k = 0; group >= 0 && group < int(g.previewGroups.size()) && k < g.view.size(); k++)
		if (g.rows[g.view[k]].group == g.previewGroups[group])
			return int32_t(k);
	return -1;
}

// The full paths of a preview group's rows (all its files, in list order), joined with '\n'.
W32EXPORT void GetPreviewGroupFullNames(int32_t group, char16_t** value)
{
	std::string s;
	for (int i : g.view)
		if (group >= 0 && group < int(g.previewGroups.size()) && g.rows[i].group == g.previewGroups[group])
			s += (s.empty() ? "" : "\n") + g.rows[i].path;
	setBstr(value, s);
}
