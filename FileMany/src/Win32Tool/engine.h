// Shared state and data model of the native engine libWin32Tool.so (Win32Tool.cs imports it as "Win32Tool.dll").
#pragma once
#include <atomic>
#include <cstdint>
#include <functional>
#include <mutex>
#include <string>
#include <vector>

#define W32EXPORT extern "C" __attribute__((visibility("default")))

// Win32Tool.YMDhms
struct YMDhms
{
	int32_t Y, M, D, h, m, s;
};

// Win32Tool.PROJECT_INFO, field for field (BOOL = int32_t, the Int64 pair is 8-aligned at offset 192).
struct PROJECT_INFO
{
	int32_t searchType;	// 0 filename, 1 size, 2 hash, 3 bin_hash, 4 bin_size, 5 nearimage
	int32_t nearAspect, nearEqualSize, nearCreateDB, nearNotMatch100, nearNear;
	float nearRate, nearRateHistogram;
	YMDhms dateTimeCreateStart, dateTimeCreateEnd, dateTimeUpdateStart, dateTimeUpdateEnd;
	int32_t dateTimeCreateStartEnable, dateTimeCreateEndEnable, dateTimeUpdateStartEnable, dateTimeUpdateEndEnable;
	int32_t ignoreDirReadOnly, ignoreDirHide, ignoreDirSystem, ignoreDirWindows, ignoreDirProgram;
	int32_t ignoreAttributeReadOnly, ignoreAttributeHide, ignoreAttributeSystem, ignoreAttributeTemp;
	int32_t ignoreSizeZero, ignoreSize, sizeNoMax;
	int64_t sizeMin, sizeMax;
	int32_t ignoreHardLink, ignoreJunction, ignoreSymbolicLink;
	int32_t jpeg;
	int32_t hashAlg, hashBase;	// 32771 MD5, 32772 SHA1, 32780 SHA256; 0 hex, 1 Base32, 2 Base64
	int32_t ext, extAny, extAnyNG;
	int32_t equalFileName, equalFileNameKubetu, equalParentFolder;
};

// Win32Tool.PROGRESS_INFO
struct PROGRESS_INFO
{
	int32_t folder, folderTotal, subFolderTotal, fileTotal, hashGroup, hashGroupTotal, binGroup, binGroupTotal, per, del, delTotal;
};

// The live counters behind GetProgress (written by the worker, read by the UI thread).
struct Progress
{
	std::atomic<int32_t> folder{0}, folderTotal{0}, subFolderTotal{0}, fileTotal{0}, hashGroup{0}, hashGroupTotal{0},
		binGroup{0}, binGroupTotal{0}, per{0}, del{0}, delTotal{0};
	void reset();
};

// One file: a file found by the search, and a row of the result list.
struct Item
{
	std::string path;		// full path, UTF-8, '/' separated
	int64_t size = 0;
	int64_t ctime = 0, mtime = 0;	// create / update time, seconds since 1970 UTC
	std::string hash;		// full hash in the project's base, "" when not computed
	int group = 0;			// group number (1-based) once the item is a row
	bool checked = false, locked = false;
	float rate = 0;			// near-image similarity to the group's first picture (0..1)
	bool shadow = false;		// read from a shadow drive record: no file on disk to read or delete

	std::string name() const;	// file name
	std::string folder() const;	// parent folder ("/" for a file at the root)
	std::string ext() const;	// lower-case extension with its dot (".jpg"), "" when none
};

// A file found by SearchDirectory and the byte range that the content checks compare.
struct Found
{
	Item item;
	int64_t offset = 0, length = 0;	// set by CheckSize: the whole file, or a JPEG's picture data
};

struct Engine
{
	// Options (Initialize, SetHashParam, Set*FileName, SetDeleteWildCard)
	PROJECT_INFO info{};
	std::vector<std::string> extAny, extNG;		// lower-case extensions without dot
	std::vector<std::string> ignoreFolders;		// normalised full paths (see normPath)
	std::vector<std::string> searchFolders;		// SearchDirectory's folders: DeleteAll removes no folder above them
	std::vector<std::string> searchNames, notSearchNames, deleteNames;	// wildcards, see matchWild
	uint32_t hashSize = 65536, hashMinSize = 1048576, hashMaxNum = 100000;

	// Search (kept after Output until the next Initialize or ClearAllData)
	std::vector<Found> files;			// files that passed every filter
	std::vector<std::vector<int>> groups;		// candidate duplicate groups (indices into files), narrowed by Check*

	// Result list
	std::vector<Item> rows;				// every row; the rows of a group are contiguous
	std::vector<int> view;				// list index -> rows index: the rows the list shows
	std::function<bool(const Item&)> filter;	// set by the Filter exports; empty shows every row
	std::vector<std::string> previewExts;		// SetPreviewExt: extensions the slide preview shows
	std::vector<int> previewGroups;			// groups (numbers) the slide preview pages through
	std::vector<std::vector<std::string>> dupFolders;	// SearchDupFolder: groups of folders

	// Job control (a job that Cancel stops sets cancel = false when it starts; Initialize does so for the search)
	Progress progress;
	std::atomic<bool> cancel{false}, pause{false};
	std::atomic<int> waitMs{0};
	std::mutex statusLock;
	std::string status;				// GetStatusText (guard with statusLock, or use setStatus)
};
extern Engine g;

// Text
std::string toUtf8(const char16_t* s);
std::string toUtf8(const std::u16string& s);
std::u16string toUtf16(const std::string& s);
std::string lower(const std::string& s);	// lower case (ASCII, Latin-1, Greek, Cyrillic, full-width)
std::string normPath(const char16_t* path);	// '\\' -> '/', no trailing '/' (except "/")
// Replaces *value (a BSTR that mono passed by ref) with a new BSTR of the text: frees the old one.
void setBstr(char16_t** value, const std::string& utf8);
// Splits "a*|b?.txt|" into its non-empty parts.
std::vector<std::string> splitList(const std::u16string& list, char16_t sep = u'|');
// True when the name matches one of the wildcards ('*' any run, '?' one character), case-insensitively.
bool matchWild(const std::vector<std::string>& patterns, const std::string& name);
std::string dateString(int64_t t);	// "yyyy/MM/dd HH:mm:ss", local time
std::string sizeString(int64_t n);	// "1,234"

// Job control
void putLog(const std::string& msg, bool crlf = true);	// console and log file
void setStatus(const std::string& s);
bool stepWait();	// per file: waits SetWaitSec's time and while paused; false once cancelled
std::string programDir();	// the folder holding libWin32Tool.so, i.e. FileMany.exe's folder

// Rows
Item* row(int index);	// the row at a list index, nullptr when out of range
void rebuildView();	// recomputes view from rows and filter: call after any change of rows or filter
void setRows(const std::vector<std::vector<int>>& groups);	// the groups' files become the rows, numbered from 1
void clearResults();	// empties files, groups, rows, view, preview, dup-folder data and the searched folders
// Totals over the shown rows (view): what TotalFile/TotalGroup/TotalChecked/TotalSize return.
struct Totals
{
	int files = 0, groups = 0, checked = 0;
	int64_t checkedSize = 0;
};
Totals totals();

// Hash cache
void useHashAlgo(int alg, int base);	// ChangeHashAlgo's work
void dropHashCache();			// forgets the cache without saving it
std::string fileHash(const std::string& path);	// hex hash of a whole file with the current algorithm, "" when unreadable

// Shadow drives: the files that the record holds for dir, a path below the record file; false when dir lies in none.
bool readShadow(const std::string& dir, bool subfolder, std::vector<Item>& items);

// List operations (select.cpp, remove.cpp, view.cpp, delete.cpp, saveload.cpp, dupfolder.cpp, shadow.cpp)
void setCheck(Item& it, bool check);	// a locked row stays unchecked
bool under(const std::string& folder, const std::string& path);	// path is folder or lies below it
bool underAny(const std::vector<std::string>& folders, const std::string& path);	// under one of the folders
std::function<bool(const Item&)> sameDrive(const Item& it);	// true for the rows on its mount point
void dropRows(const std::vector<bool>& drop);	// drops the marked rows (of g.rows) and groups left with one row
