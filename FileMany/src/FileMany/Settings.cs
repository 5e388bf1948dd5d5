using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace FileMany
{
    /// <summary>
    /// User settings shared by every project
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Mono writes a value never set as an empty one, which reads back as "" instead of its
        /// default, so every value is set before saving.
        /// </summary>
        protected override void OnSettingsSaving(object sender, CancelEventArgs e)
        {
            foreach (SettingsPropertyValue value in PropertyValues) { value.PropertyValue = value.PropertyValue; }
            base.OnSettingsSaving(sender, e);
        }

        /// <summary>
        /// The entries of PreviewExtPattern (".jpg|.png|", "*.jpg" also read); normalized gives them as ".jpg", lower case,
        /// with the extensions the Susie plug-ins read
        /// </summary>
        public List<string> GetPreviewExtList(bool normalized)
        {
            List<string> list = new List<string>();
            foreach (string s in PreviewExtPattern.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                list.Add(normalized ? IniFile.NormalizeExt(s.Trim()) : s.Trim());
            }
            if (normalized)
            {
                list.AddRange(SusiePlugin.Exts.ConvertAll(e => e.ToLowerInvariant()));
            }
            return list;
        }

        /// <summary>
        /// PreviewQuality 0 low, 1 normal, 2 high
        /// </summary>
        public InterpolationMode GetPreviewQuality()
        {
            switch (PreviewQuality)
            {
                case 0: return InterpolationMode.NearestNeighbor;
                case 1: return InterpolationMode.Bilinear;
                default: return InterpolationMode.HighQualityBicubic;
            }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AddressAutoCompleteSource
        {
            get { return (string)this["AddressAutoCompleteSource"]; }
            set { this["AddressAutoCompleteSource"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("40")]
        public int DGV0
        {
            get { return (int)this["DGV0"]; }
            set { this["DGV0"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("200")]
        public int DGV1
        {
            get { return (int)this["DGV1"]; }
            set { this["DGV1"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("50")]
        public int DGV2
        {
            get { return (int)this["DGV2"]; }
            set { this["DGV2"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("40")]
        public int DGV3
        {
            get { return (int)this["DGV3"]; }
            set { this["DGV3"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("80")]
        public int DGV4
        {
            get { return (int)this["DGV4"]; }
            set { this["DGV4"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("40")]
        public int DGVIgnore0
        {
            get { return (int)this["DGVIgnore0"]; }
            set { this["DGVIgnore0"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("250")]
        public int DGVIgnore1
        {
            get { return (int)this["DGVIgnore1"]; }
            set { this["DGVIgnore1"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool EnumNetworkPC
        {
            get { return (bool)this["EnumNetworkPC"]; }
            set { this["EnumNetworkPC"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool FirstPageShowed
        {
            get { return (bool)this["FirstPageShowed"]; }
            set { this["FirstPageShowed"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("MS UI Gothic, 9pt")]
        public Font FMListViewOutFont
        {
            get { return (Font)this["FMListViewOutFont"]; }
            set { this["FMListViewOutFont"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("1200, 800")]
        public Size FormMainClientSize
        {
            get { return (Size)this["FormMainClientSize"]; }
            set { this["FormMainClientSize"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("40, 40")]
        public Point FormMainLocation
        {
            get { return (Point)this["FormMainLocation"]; }
            set { this["FormMainLocation"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool FormMax
        {
            get { return (bool)this["FormMax"]; }
            set { this["FormMax"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool HashExitDelete
        {
            get { return (bool)this["HashExitDelete"]; }
            set { this["HashExitDelete"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("1048576")]
        public uint HashMinSize
        {
            get { return (uint)this["HashMinSize"]; }
            set { this["HashMinSize"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool HashNotMemory
        {
            get { return (bool)this["HashNotMemory"]; }
            set { this["HashNotMemory"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool HashNotSave
        {
            get { return (bool)this["HashNotSave"]; }
            set { this["HashNotSave"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("100000")]
        public uint HashNum
        {
            get { return (uint)this["HashNum"]; }
            set { this["HashNum"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("65536")]
        public uint HashSize
        {
            get { return (uint)this["HashSize"]; }
            set { this["HashSize"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("ja-JP")]
        public string Language
        {
            get { return (string)this["Language"]; }
            set { this["Language"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool NotShowConfirmMessage
        {
            get { return (bool)this["NotShowConfirmMessage"]; }
            set { this["NotShowConfirmMessage"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue(".jpg|.jpeg|.png|.bmp|.gif|.tif|.tiff|.ico|.psd|.mag|")]
        public string PreviewExtPattern
        {
            get { return (string)this["PreviewExtPattern"]; }
            set { this["PreviewExtPattern"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("160")]
        public int PreviewHeight
        {
            get { return (int)this["PreviewHeight"]; }
            set { this["PreviewHeight"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("10")]
        public int PreviewPageGroup
        {
            get { return (int)this["PreviewPageGroup"]; }
            set { this["PreviewPageGroup"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("2")]
        public int PreviewQuality
        {
            get { return (int)this["PreviewQuality"]; }
            set { this["PreviewQuality"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("160")]
        public int PreviewWidth
        {
            get { return (int)this["PreviewWidth"]; }
            set { this["PreviewWidth"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ProxyPass
        {
            get { return (string)this["ProxyPass"]; }
            set { this["ProxyPass"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("0")]
        public decimal ProxyPort
        {
            get { return (decimal)this["ProxyPort"]; }
            set { this["ProxyPort"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ProxyServer
        {
            get { return (string)this["ProxyServer"]; }
            set { this["ProxyServer"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ProxyUse
        {
            get { return (bool)this["ProxyUse"]; }
            set { this["ProxyUse"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ProxyUser
        {
            get { return (string)this["ProxyUser"]; }
            set { this["ProxyUser"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ShortcutCTRLDelete
        {
            get { return (bool)this["ShortcutCTRLDelete"]; }
            set { this["ShortcutCTRLDelete"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ShortcutShiftDelete
        {
            get { return (bool)this["ShortcutShiftDelete"]; }
            set { this["ShortcutShiftDelete"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool ShowAddressBar
        {
            get { return (bool)this["ShowAddressBar"]; }
            set { this["ShowAddressBar"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool ShowToolbar
        {
            get { return (bool)this["ShowToolbar"]; }
            set { this["ShowToolbar"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("400")]
        public int SplitterDistanceDupFile
        {
            get { return (int)this["SplitterDistanceDupFile"]; }
            set { this["SplitterDistanceDupFile"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("360")]
        public int SplitterDistanceLeft
        {
            get { return (int)this["SplitterDistanceLeft"]; }
            set { this["SplitterDistanceLeft"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("300")]
        public int SplitterDistanceMain
        {
            get { return (int)this["SplitterDistanceMain"]; }
            set { this["SplitterDistanceMain"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("600")]
        public int SplitterDistanceMainRight
        {
            get { return (int)this["SplitterDistanceMainRight"]; }
            set { this["SplitterDistanceMainRight"] = value; }
        }
    }
}
