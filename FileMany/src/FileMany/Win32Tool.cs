/*
 * Declares the managed side of the native Win32Tool.dll: every member is either a static extern
 * entry point or a struct whose layout must match a native definition, and no managed logic runs
 * between calls. The class holds no fields, so any item, group, selection, hash or progress state
 * these calls touch lives inside the DLL and is shared between them there. Settings go in through
 * PROJECT_INFO, string arrays and scalar parameters. Results come back as return values, by-ref
 * BSTR strings, or the PROGRESS_INFO struct. None of the imports sets EntryPoint or
 * CallingConvention, so each binds to the export named like its method and uses the platform
 * default convention.
 */
using System;
using System.Runtime.InteropServices;


namespace FileMany
{
    /// <summary>
    /// No import sets CharSet, so strings are encoded only by their per-parameter MarshalAs. Every
    /// string parameter below is marked LPWStr, so it arrives as a null-terminated UTF-16 pointer
    /// that is valid only for the duration of the call; the DLL must copy any text it wants to
    /// keep.
    /// </summary>
    public class Win32Tool
    {
        // Win32Tool.dllインポート関数
        [DllImport("Win32Tool.dll")]
        public static extern void PutLog([MarshalAs(UnmanagedType.LPWStr)] string msg, bool CRLF = true);
        [DllImport("Win32Tool.dll")]
        public static extern void EndPreSearch();

        [DllImport("Win32Tool.dll")]
        public static extern void RefreshHash();
        [DllImport("Win32Tool.dll")]
        public static extern void Filter(
            [MarshalAs(UnmanagedType.Bool)] bool enable);
        /// <summary>
        /// min and max cross as 64-bit integers. texts is sent as an array of UTF-16 string
        /// pointers, and SizeParamIndex = 6 names len (zero-based, the seventh parameter) as its
        /// element count, so len should equal texts.Length; with three strings, len is 3 and the
        /// native side gets a three-element pointer array.
        /// </summary>
        [DllImport("Win32Tool.dll")]
        public static extern void FilterParam(
            [MarshalAs(UnmanagedType.LPWStr)] string ext,
            [MarshalAs(UnmanagedType.I8)] long min,
            [MarshalAs(UnmanagedType.I8)] long max,
            [MarshalAs(UnmanagedType.Bool)] bool sizeall,
            [MarshalAs(UnmanagedType.Bool)] bool nomax,
            [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr, SizeParamIndex = 6)] string[] texts,
            [MarshalAs(UnmanagedType.I4)] int len);
        [DllImport("Win32Tool.dll")]
        public static extern void LockAll(
            [MarshalAs(UnmanagedType.Bool)] bool Lock);
        [DllImport("Win32Tool.dll")]
        public static extern void CheckUnlockFile();
        /// <summary>
        /// value travels both ways as a BSTR: the managed string is converted in, and whatever BSTR
        /// the DLL leaves in the slot is turned back into a new managed string, which the marshaler
        /// then frees. Any replacement the DLL stores must therefore be allocated with
        /// SysAllocString. The same holds for every ref String below.
        /// </summary>
        [DllImport("Win32Tool.dll")]
        public static extern void GetFilterExt(
            [MarshalAs(UnmanagedType.BStr)] ref String value);
        [DllImport("Win32Tool.dll")]
        public static extern int GetGroup(
            [MarshalAs(UnmanagedType.I4)] int index);
        [DllImport("Win32Tool.dll")]
        public static extern int GetPreviewGroupIndex(
            [MarshalAs(UnmanagedType.I4)] int group);
        [DllImport("Win32Tool.dll")]
        public static extern void Finish();
        /// <summary>
        /// All three parameters are unsigned 32-bit, so values above Int32.MaxValue are
        /// representable. A negative int must be cast to reach here, and (uint)-1 arrives as
        /// 4294967295.
        /// </summary>
        [DllImport("Win32Tool.dll")]
        public static extern void SetHashParam(
            [MarshalAs(UnmanagedType.U4)] UInt32 size,
            [MarshalAs(UnmanagedType.U4)] UInt32 minsize,
            [MarshalAs(UnmanagedType.U4)] UInt32 maxnum);
        [DllImport("Win32Tool.dll")]
        public static extern void ClearHashEasy();
        [DllImport("Win32Tool.dll")]
        public static extern int CheckLost();
        [DllImport("Win32Tool.dll")]
        public static extern void SearchDupFolder();
        [DllImport("Win32Tool.dll")]
        public static extern int GetDupFolderGroupSize();
        [DllImport("Win32Tool.dll")]
        public static extern void ClearAllData();
        /// <summary>
        /// The bool return has no MarshalAs, so it is read as a 4-byte Win32 BOOL, and any nonzero
        /// value becomes true. The same applies to every other bool return in this class.
        /// </summary>
        [DllImport("Win32Tool.dll")]
        public static extern bool GetStatusText(
            [MarshalAs(UnmanagedType.BStr)] ref String value);
        [DllImport("Win32Tool.dll")]
        public static extern bool GetItemFullName(
            [MarshalAs(UnmanagedType.I4)] int index,
            [MarshalAs(UnmanagedType.BStr)] ref String value);
        /// <summary>
        /// The result is a 64-bit integer, so values beyond 2147483647 come back intact, unlike the
        /// Int32 indexes used to ask for them.
        /// </summary>
        [DllImport("Win32Tool.dll")]
        public static extern Int64 GetItemSize(
            [MarshalAs(UnmanagedType.I4)] int index);
        [DllImport("Win32Tool.dll")]
        public static extern float GetItemRate(
            [MarshalAs(UnmanagedType.I4)] int index);
        [DllImport("Win32Tool.dll")]
        public static extern int TotalFile();
        [DllImport("Win32Tool.dll")]
        public static extern int TotalGroup();
        [DllImport("Win32Tool.dll")]
        public static extern void MemoryHash(
            [MarshalAs(UnmanagedType.Bool)] bool bMemory);
        [DllImport("Win32Tool.dll")]
        public static extern bool LoadHash();
        [DllImport("Win32Tool.dll")]
        public static extern void SaveHash();
        [DllImport("Win32Tool.dll")]
        public static extern void Cancel();

        /// <summary>
        /// Six consecutive Int32 fields, 24 bytes with no padding. PROJECT_INFO embeds four of
        /// these inline, so changing this struct moves every later PROJECT_INFO offset.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct YMDhms
        {
            public Int32 Y;
            public Int32 M;
            public Int32 D;
            public Int32 h;
            public Int32 m;
            public Int32 s;
        };
        /// <summary>
        /// Passed by ref to Initialize. Because its bool fields marshal as 4-byte BOOLs, it is not
        /// blittable, so the marshaler builds a native copy for the call and copies it back
        /// afterwards. Field order and types must match the native struct exactly; with default
        /// packing the members total 256 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct PROJECT_INFO
        {
            [MarshalAs(UnmanagedType.I4)] public Int32 searchType;

            [MarshalAs(UnmanagedType.Bool)] public bool nearAspect;
            [MarshalAs(UnmanagedType.Bool)] public bool nearEqualSize;
            [MarshalAs(UnmanagedType.Bool)] public bool nearCreateDB;
            [MarshalAs(UnmanagedType.Bool)] public bool nearNotMatch100;
            [MarshalAs(UnmanagedType.Bool)] public bool nearNear;
            [MarshalAs(UnmanagedType.R4)] public float nearRate;
            [MarshalAs(UnmanagedType.R4)] public float nearRateHistogram;

            /// <summary>
            /// The four embedded YMDhms values sit at offsets 32, 56, 80 and 104. They follow
            /// searchType (4 bytes), five BOOLs (20) and two floats (8), which totals 32.
            /// </summary>
            [MarshalAs(UnmanagedType.Struct)] public YMDhms dateTimeCreateStart;
            [MarshalAs(UnmanagedType.Struct)] public YMDhms dateTimeCreateEnd;
            [MarshalAs(UnmanagedType.Struct)] public YMDhms dateTimeUpdateStart;
            [MarshalAs(UnmanagedType.Struct)] public YMDhms dateTimeUpdateEnd;
            /// <summary>
            /// Each Enable flag is a separate BOOL. The four YMDhms values are marshaled whatever
            /// these flags say, so unused ones still occupy their 24 bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.Bool)] public bool dateTimeCreateStartEnable;
            [MarshalAs(UnmanagedType.Bool)] public bool dateTimeCreateEndEnable;
            [MarshalAs(UnmanagedType.Bool)] public bool dateTimeUpdateStartEnable;
            [MarshalAs(UnmanagedType.Bool)] public bool dateTimeUpdateEndEnable;

            [MarshalAs(UnmanagedType.Bool)] public bool ignoreDirReadOnly;
            [MarshalAs(UnmanagedType.Bool)] public bool ignoreDirHide;
            [MarshalAs(UnmanagedType.Bool)] public bool ignoreDirSystem;
            [MarshalAs(UnmanagedType.Bool)] public bool ignoreDirWindows;
            [MarshalAs(UnmanagedType.Bool)] public bool ignoreDirProgram;

            [MarshalAs(UnmanagedType.Bool)] public bool ignoreAttributeReadOnly;
            [MarshalAs(UnmanagedType.Bool)] public bool ignoreAttributeHide;
            [MarshalAs(UnmanagedType.Bool)] public bool ignoreAttributeSystem;
            [MarshalAs(UnmanagedType.Bool)] public bool ignoreAttributeTemp;

            [MarshalAs(UnmanagedType.Bool)] public bool ignoreSizeZero;
            [MarshalAs(UnmanagedType.Bool)] public bool ignoreSize;
            [MarshalAs(UnmanagedType.Bool)] public bool sizeNoMax;
            /// <summary>
            /// sizeMin falls at offset 192: 4 + 20 + 8 + 96 + 16 + 20 + 16 + 12 = 192, a multiple
            /// of 8, so no padding is inserted before these two Int64 fields. Adding or removing
            /// one 4-byte BOOL earlier would put 4 bytes of padding here and shift everything after
            /// it.
            /// </summary>
            [MarshalAs(UnmanagedType.I8)] public Int64 sizeMin;
            [MarshalAs(UnmanagedType.I8)] public Int64 sizeMax;

            [MarshalAs(UnmanagedType.Bool)] public bool ignoreHardLink;
            [MarshalAs(UnmanagedType.Bool)] public bool ignoreJunction;
            [MarshalAs(UnmanagedType.Bool)] public bool ignoreSymbolicLink;

            [MarshalAs(UnmanagedType.Bool)] public bool jpeg;
            [MarshalAs(UnmanagedType.I4)] public Int32 hashAlg;
            [MarshalAs(UnmanagedType.I4)] public Int32 hashBase;

            /// <summary>
            /// The last six BOOLs run from offset 232 to 256. That leaves the struct at 256 bytes,
            /// already a multiple of its 8-byte alignment, so there is no tail padding.
            /// </summary>
            [MarshalAs(UnmanagedType.Bool)] public bool ext;
            [MarshalAs(UnmanagedType.Bool)] public bool extAny;
            [MarshalAs(UnmanagedType.Bool)] public bool extAnyNG;

            [MarshalAs(UnmanagedType.Bool)] public bool equalFileName;
            [MarshalAs(UnmanagedType.Bool)] public bool equalFileNameKubetu;
            [MarshalAs(UnmanagedType.Bool)] public bool equalParentFolder;
        };

        /// <summary>
        /// No import in this class sets SetLastError, so Marshal.GetLastWin32Error does not reflect
        /// these calls. A false BOOL result is the only failure signal this signature carries.
        /// </summary>
        [DllImport("Win32Tool.dll")]
        public static extern bool DeleteFileSafety(
            [MarshalAs(UnmanagedType.LPWStr)] string filename,
            [MarshalAs(UnmanagedType.U4)] UInt32 algID);
        /// <summary>
        /// showUI defaults to false at the call site, so callers that omit it pass the flag as
        /// zero.
        /// </summary>
        [DllImport("Win32Tool.dll")]
        public static extern bool DeleteFileRecycle(
            [MarshalAs(UnmanagedType.LPWStr)] string filename,
            [MarshalAs(UnmanagedType.Bool)] bool showUI = false);
        [DllImport("Win32Tool.dll")]
        public static extern bool DeleteNormal(
            [MarshalAs(UnmanagedType.LPWStr)] string filename);
        [DllImport("Win32Tool.dll")]
        public static extern bool RemoveHash(
            [MarshalAs(UnmanagedType.I8)] Int64 size,
            [MarshalAs(UnmanagedType.LPWStr)] string filename);
        [DllImport("Win32Tool.dll")]
        public static extern void ChangeHashAlgo(
            [MarshalAs(UnmanagedType.I4)] int algID,
            [MarshalAs(UnmanagedType.I4)] int hashBase);
        [DllImport("Win32Tool.dll")]
        public static extern bool SearchDirectory(
            [MarshalAs(UnmanagedType.LPWStr)] string filename,
            [MarshalAs(UnmanagedType.Bool)] bool subfolder,
            [MarshalAs(UnmanagedType.Bool)] bool presearch);
        [DllImport("Win32Tool.dll")]
        public static extern void CheckNearImage();
        [DllImport("Win32Tool.dll")]
        public static extern void CompareNearImage();
        [DllImport("Win32Tool.dll")]
        public static extern void CheckFileName();
        [DllImport("Win32Tool.dll")]
        public static extern void CheckSize();
        [DllImport("Win32Tool.dll")]
        public static extern void CheckHash();
        [DllImport("Win32Tool.dll")]
        public static extern void CheckBin();
        [DllImport("Win32Tool.dll")]
        public static extern void CheckBinFromHash();
        /// <summary>
        /// hwnd is passed through as a raw handle. SizeParamIndex 3, 5 and 7 count zero-based from
        /// hwnd (0) and info (1), so each one points at lenExt, lenExtNG or lenIgnoreFolder, and
        /// each count should match its own array; with two extensions, filesExt.Length and lenExt
        /// are both 2. info is copied in and back out, so any change the DLL makes to it is visible
        /// to the caller afterwards.
        /// </summary>
        [DllImport("Win32Tool.dll")]
        public static extern void Initialize(
            IntPtr hwnd,
            [MarshalAs(UnmanagedType.Struct)] ref PROJECT_INFO info,
            [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr, SizeParamIndex = 3)] string[] filesExt,
            [MarshalAs(UnmanagedType.I4)] int lenExt,
            [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr, SizeParamIndex = 5)] string[] filesExtNG,
            [MarshalAs(UnmanagedType.I4)] int lenExtNG,
            [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr, SizeParamIndex = 7)] string[] ignoreFolder,
            [MarshalAs(UnmanagedType.I4)] int lenIgnoreFolder);
        [DllImport("Win32Tool.dll")]
        public static extern void SetDeleteWildCard(
            [MarshalAs(UnmanagedType.LPWStr)] string card);
        [DllImport("Win32Tool.dll")]
        public static extern void SetSearchFileName(
            [MarshalAs(UnmanagedType.LPWStr)] string card);
        [DllImport("Win32Tool.dll")]
        public static extern void SetNotSearchFileName(
            [MarshalAs(UnmanagedType.LPWStr)] string card);
        [DllImport("Win32Tool.dll")]
        public static extern bool GetItem(
            [MarshalAs(UnmanagedType.I4)] int index,
            [MarshalAs(UnmanagedType.BStr)] ref String value);
        [DllImport("Win32Tool.dll")]
        public static extern bool CheckGroupLost(
            [MarshalAs(UnmanagedType.I4)] int index);
        [DllImport("Win32Tool.dll")]
        public static extern bool Save(
            [MarshalAs(UnmanagedType.LPWStr)] string filename,
            [MarshalAs(UnmanagedType.I4)] int topIndex);
        [DllImport("Win32Tool.dll")]
        public static extern int Load(
            [MarshalAs(UnmanagedType.LPWStr)] string filename);
        [DllImport("Win32Tool.dll")]
        public static extern bool SaveTextOrCSV(
            [MarshalAs(UnmanagedType.LPWStr)] string filename);
        [DllImport("Win32Tool.dll")]
        public static extern int LoadTextOrCSV(
            [MarshalAs(UnmanagedType.LPWStr)] string filename);
        [DllImport("Win32Tool.dll")]
        public static extern void PushSpace(
            [MarshalAs(UnmanagedType.I4)] int index,
            [MarshalAs(UnmanagedType.Bool)] bool shift);
        [DllImport("Win32Tool.dll")]
        public static extern void GetPreviewGroupFullNames(
            [MarshalAs(UnmanagedType.I4)] int index,
            [MarshalAs(UnmanagedType.BStr)] ref String value);
        [DllImport("Win32Tool.dll")]
        public static extern int GetPreviewGroupTopIndex(
            [MarshalAs(UnmanagedType.I4)] int group);
        /// <summary>
        /// SizeParamIndex = 1 names len as the count for notDelFolders. SetPreviewExt below uses
        /// the same one-array-plus-count shape.
        /// </summary>
        [DllImport("Win32Tool.dll")]
        public static extern void InitialFolderSelect(
            [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr, SizeParamIndex = 1)] string[] notDelFolders,
            [MarshalAs(UnmanagedType.I4)] int len);
        [DllImport("Win32Tool.dll")]
        public static extern void SetPreviewExt(
            [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr, SizeParamIndex = 1)] string[] exts,
            [MarshalAs(UnmanagedType.I4)] int len);
        [DllImport("Win32Tool.dll")]
        public static extern void ResetPreviewItems();
        [DllImport("Win32Tool.dll")]
        public static extern bool CheckGroupEqualFileName(
            [MarshalAs(UnmanagedType.I4)] int index);
        [DllImport("Win32Tool.dll")]
        public static extern bool SetItemFileName(
            [MarshalAs(UnmanagedType.I4)] int index,
            [MarshalAs(UnmanagedType.LPWStr)] string filename);
        [DllImport("Win32Tool.dll")]
        public static extern void CheckItem(
            [MarshalAs(UnmanagedType.I4)] int index,
            [MarshalAs(UnmanagedType.Bool)] bool check);
        [DllImport("Win32Tool.dll")]
        public static extern bool GetCheckItem(
            [MarshalAs(UnmanagedType.I4)] int index);
        /// <summary>
        /// column and order are plain Int32 values passed straight through. No enum constrains them
        /// on this side, so any int reaches the DLL.
        /// </summary>
        [DllImport("Win32Tool.dll")]
        public static extern void SortColumn(
            [MarshalAs(UnmanagedType.I4)] int column,
            [MarshalAs(UnmanagedType.I4)] int order);
        [DllImport("Win32Tool.dll")]
        public static extern Int64 TotalSize();
        [DllImport("Win32Tool.dll")]
        public static extern int TotalChecked();
        [DllImport("Win32Tool.dll")]
        public static extern int GetPreviewGroupSize();
        /// <summary>
        /// The parameterless Select calls take no input and return void, so they give the caller no
        /// success or failure signal.
        /// </summary>
        [DllImport("Win32Tool.dll")]
        public static extern void SelectAll();
        [DllImport("Win32Tool.dll")]
        public static extern void SelectNotAll();
        [DllImport("Win32Tool.dll")]
        public static extern void SelectDefault();
        [DllImport("Win32Tool.dll")]
        public static extern void SelectHoldUpdateNew();
        [DllImport("Win32Tool.dll")]
        public static extern void SelectHoldUpdateOld();
        [DllImport("Win32Tool.dll")]
        public static extern void SelectHoldCreateOld();
        [DllImport("Win32Tool.dll")]
        public static extern void SelectHoldCreateNew();
        [DllImport("Win32Tool.dll")]
        public static extern void SelectHoldLongFileName();
        [DllImport("Win32Tool.dll")]
        public static extern void SelectHoldShortFileName();
        [DllImport("Win32Tool.dll")]
        public static extern void SelectReverseAll();
        [DllImport("Win32Tool.dll")]
        public static extern void SelectHoldLongPathName();
        [DllImport("Win32Tool.dll")]
        public static extern void SelectHoldShortPathName();
        [DllImport("Win32Tool.dll")]
        public static extern void SelectHoldSizeBig();
        [DllImport("Win32Tool.dll")]
        public static extern void SelectHoldSizeSmall();
        /// <summary>
        /// From here, the Select, NotSelect and Remove variants take an Int32 index as their only
        /// argument, and the Lock variants take it as their first. The index is passed by value
        /// with no range check on this side, so an out-of-range value reaches the DLL unchanged.
        /// </summary>
        [DllImport("Win32Tool.dll")]
        public static extern void SelectFolderAll(
            [MarshalAs(UnmanagedType.I4)] int index);
        [DllImport("Win32Tool.dll")]
        public static extern void NotSelectFolderAll(
            [MarshalAs(UnmanagedType.I4)] int index);
        [DllImport("Win32Tool.dll")]
        public static extern void SelectDriveAll(
            [MarshalAs(UnmanagedType.I4)] int index);
        [DllImport("Win32Tool.dll")]
        public static extern void NotSelectDriveAll(
            [MarshalAs(UnmanagedType.I4)] int index);
        [DllImport("Win32Tool.dll")]
        public static extern void SelectGroupAll(
            [MarshalAs(UnmanagedType.I4)] int index);
        [DllImport("Win32Tool.dll")]
        public static extern void NotSelectGroupAll(
            [MarshalAs(UnmanagedType.I4)] int index);
        [DllImport("Win32Tool.dll")]
        public static extern void SelectGroupHoldCreateOld(
            [MarshalAs(UnmanagedType.I4)] int index);
        [DllImport("Win32Tool.dll")]
        public static extern void SelectGroupHoldCreateNew(
            [MarshalAs(UnmanagedType.I4)] int index);
        [DllImport("Win32Tool.dll")]
        public static extern void SelectGroupHoldUpdateOld(
            [MarshalAs(UnmanagedType.I4)] int index);
        [DllImport("Win32Tool.dll")]
        public static extern void SelectGroupHoldUpdateNew(
            [MarshalAs(UnmanagedType.I4)] int index);
        [DllImport("Win32Tool.dll")]
        public static extern void SelectGroupHoldSizeBig(
            [MarshalAs(UnmanagedType.I4)] int index);
        [DllImport("Win32Tool.dll")]
        public static extern void SelectGroupHoldSizeSmall(
            [MarshalAs(UnmanagedType.I4)] int index);
        [DllImport("Win32Tool.dll")]
        public static extern void SelectGroupReverse(
            [MarshalAs(UnmanagedType.I4)] int index);
        [DllImport("Win32Tool.dll")]
        public static extern void SelectGroupHoldLongFileName(
            [MarshalAs(UnmanagedType.I4)] int index);
        [DllImport("Win32Tool.dll")]
        public static extern void SelectGroupHoldShortFileName(
            [MarshalAs(UnmanagedType.I4)] int index);
        [DllImport("Win32Tool.dll")]
        public static extern void SelectGroupHoldLongPathName(
            [MarshalAs(UnmanagedType.I4)] int index);
        [DllImport("Win32Tool.dll")]
        public static extern void SelectGroupHoldShortPathName(
            [MarshalAs(UnmanagedType.I4)] int index);
        [DllImport("Win32Tool.dll")]
        public static extern void NotSelectUpper(
            [MarshalAs(UnmanagedType.I4)] int index);
        [DllImport("Win32Tool.dll")]
        public static extern void NotSelectLower(
            [MarshalAs(UnmanagedType.I4)] int index);

        /// <summary>
        /// indexs crosses as a contiguous block of 4-byte integers. Because int[] is blittable, the
        /// marshaler can pin the managed array and hand over its address instead of copying, so the
        /// DLL must not keep that pointer after returning. len (SizeParamIndex = 1) should be
        /// indexs.Length; for new[] {4, 9}, pass 2.
        /// </summary>
        [DllImport("Win32Tool.dll")]
        public static extern void RemoveItems(
            [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.I4, SizeParamIndex = 1)] int[] indexs,
            [MarshalAs(UnmanagedType.I4)] int len);
        /// <summary>
        /// date is a 64-bit integer passed by value, and the text comes back through the BSTR
        /// reference.
        /// </summary>
        [DllImport("Win32Tool.dll")]
        public static extern void GetDateString(
            [MarshalAs(UnmanagedType.I8)] Int64 date,
            [MarshalAs(UnmanagedType.BStr)] ref String value);
        [DllImport("Win32Tool.dll")]
        public static extern void CreateShadowDrive(
            [MarshalAs(UnmanagedType.LPWStr)] string folder,
            [MarshalAs(UnmanagedType.LPWStr)] string filename);

        // DupFolder用
        [DllImport("Win32Tool.dll")]
        public static extern void GetDupFolderGroupData(
            [MarshalAs(UnmanagedType.I4)] int index,
            [MarshalAs(UnmanagedType.BStr)] ref String value);
        /// <summary>
        /// A dup-folder entry is addressed by two separate Int32 values, group then index.
        /// ClearDupFolder below takes the same pair in the same order.
        /// </summary>
        [DllImport("Win32Tool.dll")]
        public static extern void SelectDupFolder(
            [MarshalAs(UnmanagedType.I4)] int group,
            [MarshalAs(UnmanagedType.I4)] int index);
        [DllImport("Win32Tool.dll")]
        public static extern void ClearDupFolder(
            [MarshalAs(UnmanagedType.I4)] int group,
            [MarshalAs(UnmanagedType.I4)] int index);

        [DllImport("Win32Tool.dll")]
        public static extern void OutputNearImage();
        [DllImport("Win32Tool.dll")]
        public static extern void OutputSize();
        [DllImport("Win32Tool.dll")]
        public static extern void OutputHash();
        [DllImport("Win32Tool.dll")]
        public static extern void OutputBin();
        /// <summary>
        /// PROGRESS_INFO holds only Int32 fields, so it is blittable, and the marshaler passes a
        /// pointer to the caller's own struct rather than a copy. The DLL therefore writes straight
        /// into the caller's variable.
        /// </summary>
        [DllImport("Win32Tool.dll")]
        public static extern void GetProgress(ref PROGRESS_INFO info);
        /// <summary>
        /// Eleven Int32 fields laid out back to back, 44 bytes in all. Source order is layout order
        /// even where several fields share a declaration line, so a new field must go where the
        /// native struct has it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct PROGRESS_INFO
        {
            public Int32 folder, folderTotal, subFolderTotal, fileTotal;
            public Int32 hashGroup, hashGroupTotal, binGroup, binGroupTotal;
            public Int32 per, del, delTotal;
        };
        [DllImport("Win32Tool.dll")]
        public static extern int DeleteAllRecycle();
        /// <summary>
        /// The seven parameters are positional: three BOOL flags, an Int32 type, another BOOL, the
        /// move-target path as UTF-16, and a final BOOL. Swapping two bool arguments at a call site
        /// still compiles but sends a different request.
        /// </summary>
        [DllImport("Win32Tool.dll")]
        public static extern int DeleteAll(
            [MarshalAs(UnmanagedType.Bool)] bool bRecycle,
            [MarshalAs(UnmanagedType.Bool)] bool bNormal,
            [MarshalAs(UnmanagedType.Bool)] bool bSafeDelete,
            [MarshalAs(UnmanagedType.I4)] int type,
            [MarshalAs(UnmanagedType.Bool)] bool bMove,
            [MarshalAs(UnmanagedType.LPWStr)] string moveFolder,
            [MarshalAs(UnmanagedType.Bool)] bool bDeleteEmptyFolder);
        [DllImport("Win32Tool.dll")]
        public static extern bool IsPause();
        [DllImport("Win32Tool.dll")]
        public static extern void Pause(
            [MarshalAs(UnmanagedType.Bool)] bool bPause);

        [DllImport("Win32Tool.dll")]
        public static extern bool IsSubFolder(
            [MarshalAs(UnmanagedType.LPWStr)] string folder);
        [DllImport("Win32Tool.dll")]
        public static extern void RefreshItem();

        [DllImport("Win32Tool.dll")]
        public static extern void RemoveUpper(
            [MarshalAs(UnmanagedType.I4)] int index);
        [DllImport("Win32Tool.dll")]
        public static extern void RemoveLower(
            [MarshalAs(UnmanagedType.I4)] int index);
        [DllImport("Win32Tool.dll")]
        public static extern void RemoveFolderAll(
            [MarshalAs(UnmanagedType.I4)] int index);
        [DllImport("Win32Tool.dll")]
        public static extern void RemoveDriveAll(
            [MarshalAs(UnmanagedType.I4)] int index);
        [DllImport("Win32Tool.dll")]
        public static extern void RemoveGroupAll(
            [MarshalAs(UnmanagedType.I4)] int index);
        /// <summary>
        /// These three take a UTF-16 folder path where RemoveFolderAll, SelectFolderAll and
        /// NotSelectFolderAll take an Int32 index.
        /// </summary>
        [DllImport("Win32Tool.dll")]
        public static extern void RemoveFolderAllStr(
            [MarshalAs(UnmanagedType.LPWStr)] string folder);
        [DllImport("Win32Tool.dll")]
        public static extern void SelectFolderAllStr(
            [MarshalAs(UnmanagedType.LPWStr)] string folder);
        [DllImport("Win32Tool.dll")]
        public static extern void NotSelectFolderAllStr(
            [MarshalAs(UnmanagedType.LPWStr)] string folder);

        /// <summary>
        /// Uses the same pinned int array and count as RemoveItems, with len at position 1. The
        /// trailing BOOL comes after the count.
        /// </summary>
        [DllImport("Win32Tool.dll")]
        public static extern void LockItems(
            [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.I4, SizeParamIndex = 1)] int[] indexs,
            [MarshalAs(UnmanagedType.I4)] int len,
            [MarshalAs(UnmanagedType.Bool)] bool Lock);
        [DllImport("Win32Tool.dll")]
        public static extern void LockDriveAll(
            [MarshalAs(UnmanagedType.I4)] int index,
            [MarshalAs(UnmanagedType.Bool)] bool Lock);
        [DllImport("Win32Tool.dll")]
        public static extern void LockGroupAll(
            [MarshalAs(UnmanagedType.I4)] int index,
            [MarshalAs(UnmanagedType.Bool)] bool Lock);
        [DllImport("Win32Tool.dll")]
        public static extern void LockFolderAll(
            [MarshalAs(UnmanagedType.I4)] int index,
            [MarshalAs(UnmanagedType.Bool)] bool Lock);
        [DllImport("Win32Tool.dll")]
        public static extern void LockFolderAllStr(
            [MarshalAs(UnmanagedType.LPWStr)] string folder,
            [MarshalAs(UnmanagedType.Bool)] bool Lock);

        [DllImport("Win32Tool.dll")]
        public static extern bool IsJWordLiving();
        [DllImport("Win32Tool.dll")]
        public static extern void InstallJWord();
        [DllImport("Win32Tool.dll")]
        public static extern void DeleteJWordInstaller();

        /// <summary>
        /// waitms is passed unchanged as an Int32; no unit conversion happens on this side.
        /// </summary>
        [DllImport("Win32Tool.dll")]
        public static extern void SetWaitSec(
            [MarshalAs(UnmanagedType.I4)] int waitms);

        /// <summary>
        /// The path is sent as UTF-16 and valid only during the call. PutLog and StopLog are the
        /// other log entry points in this class.
        /// </summary>
        [DllImport("Win32Tool.dll")]
        public static extern void StartLog([MarshalAs(UnmanagedType.LPWStr)] string filename);
        [DllImport("Win32Tool.dll")]
        public static extern void StopLog();
    }
}
