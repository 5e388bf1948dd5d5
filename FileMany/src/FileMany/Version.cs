/*
 * Decides whether an update is available by downloading an XML manifest, directly or through the
 * configured proxy, and comparing each listed file's version with the file version of the local
 * copy next to the executable. Check sets bUpdate and also leaves VersionNumber and ZipFileName
 * holding the manifest entry it examined last. Any failure ends the check and returns false.
 */
using System;
using Ionic.Zip;
using System.Xml;
using System.Net;
using System.IO;
using System.Media;
using System.Diagnostics;
using System.Windows.Forms;
using System.Management;
using SimplePsd;

using FileMany;

namespace FileMany
{
	/// <summary>
	/// バージョンチェックを行うクラス
	/// </summary>
	public class Version
	{
		private const string XML20 = "http://updates.example/soft/FileMany/FileMany.xml";
		private const string XML4x = "http://updates.example/soft/FileMany/FileMany4x.xml";

		public string VersionNumber { get; set; }			// 自動更新リソースファイルのバージョン
		public string ZipFileName { get; set; }				// 自動更新リソースZipファイル名
		public bool bUpdate { get; set; }

		/// <summary>
		/// バージョンのチェック結果を得る
		/// </summary>
		/// <returns>更新の有無</returns>
		public bool Check()
		{
			bUpdate = false;

			try
			{
				// The manifest is chosen by OS version, using ToolFunction.is7Later.
				string xml = ToolFunction.is7Later() ? XML4x : XML20;

				XmlDocument xml_document = new XmlDocument();
				xml_document.XmlResolver = null;

				// 2015.09.18
				if (Settings.Default.ProxyUse)
				{
					WebProxy proxy;
					if (Settings.Default.ProxyPort > 0)
					{
						proxy = new WebProxy(Settings.Default.ProxyServer, (int)Settings.Default.ProxyPort);
					}
					else
					{
						proxy = new WebProxy(Settings.Default.ProxyServer);
					}
	
					if (!String.IsNullOrEmpty(Settings.Default.ProxyUser))
					{
						proxy.Credentials = new NetworkCredential(Settings.Default.ProxyUser, Settings.Default.ProxyPass);
					}
	
					WebClient wc = new WebClient();
					wc.Proxy = proxy;
	
					XmlTextReader xr = new XmlTextReader(new MemoryStream(wc.DownloadData(xml)));
					xr.XmlResolver = null;
					xml_document.Load(xr); 
				}
				else
				{
					xml_document.Load(xml);
				}

				XmlElement document = xml_document.DocumentElement;
				XmlNodeList node_list_only = null;
				// A 4-byte pointer means a 32-bit process, which reads "file" entries; a 64-bit
				// process reads "file64" entries.
				if (System.Runtime.InteropServices.Marshal.SizeOf(typeof(IntPtr)) == 4)
				    node_list_only = document.GetElementsByTagName("file");
				else
				    node_list_only = document.GetElementsByTagName("file64");

				foreach (XmlElement xml_element in node_list_only)
				{
					// A missing child element makes SelectSingleNode return null, and the
					// resulting exception ends the whole check.
					string filename = xml_element.SelectSingleNode("name").InnerText;
					VersionNumber = xml_element.SelectSingleNode("version").InnerText;
					ZipFileName = xml_element.SelectSingleNode("zip").InnerText;

					string baseName = AppDomain.CurrentDomain.BaseDirectory + filename;
					if (File.Exists(baseName))
					{
						if (new System.Version(FileVersionInfo.GetVersionInfo(baseName).FileVersion).CompareTo(new System.Version(VersionNumber)) == -1)
						{
							bUpdate = true;
							break;
						}
						continue;
					}

					// A listed file that is missing locally also counts as needing an update.
					bUpdate = true;
					break;
				}
			}
			catch (System.IO.IOException)
			{
			}
			catch (System.Exception)
			{
			}
			return bUpdate;
		}
	}
}
