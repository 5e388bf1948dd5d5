/*
 * Downloads an RDF feed on a background thread, going through a proxy when settings ask for one,
 * and stores each item's title and link in two parallel lists. Select picks a random title and
 * records its position in _index. GetURL then returns the link at that same position, so call it
 * after Select. Until the worker has added items, Select returns "".
 */
using System;
using System.ComponentModel;
using System.Net;
using System.IO;
using System.Collections.Generic;
using System.Xml;

namespace FileMany
{
	/// <summary>
	/// Wikiの新着トピック一覧を作成するクラス
	/// </summary>
	public class Wiki
	{
		private const string XmlURL = "http://wiki.example/index.rdf";
		/// <summary>
		/// Kept parallel to _link: an item is added to both lists or to neither.
		/// </summary>
		public List<string> _title = new List<string>();
		public List<string> _link = new List<string>();
		public int _index = 0;

		public void GetList()
		{
			BackgroundWorker backgroundWorker = new BackgroundWorker();//非同期で実行
			backgroundWorker.DoWork += new DoWorkEventHandler(bgw_DoWork);
			backgroundWorker.RunWorkerAsync();
		}

		/// <summary>
		/// topic一覧からランダムで取り出す
		/// </summary>
		/// <returns></returns>
		public string Select()
		{
			try{
				System.Random random = new System.Random();
				// With an empty list, Next(0) gives 0, which fails the check below, so "" is
				// returned.
				_index = random.Next(_title.Count);
				if(_index < _title.Count){
					return _title[_index];
				}
			}catch(Exception){
			}
			return "";
		}

		public string GetURL()
		{
			try{
				if(_index < _link.Count){
					return _link[_index];
				}
			}catch(Exception){
			}
			return "";
		}

		private void bgw_DoWork(object sender, DoWorkEventArgs e)
		{
			try{
				XmlDocument doc = new XmlDocument();
				// Stops the document from fetching external DTDs or entities.
				doc.XmlResolver = null;
				if (Settings.Default.ProxyUse == true) {
					WebProxy myProxy;
					// A port of zero or less leaves the port to ProxyServer as written.
					if (Settings.Default.ProxyPort > 0) {
						myProxy = new WebProxy(Settings.Default.ProxyServer, (int)Settings.Default.ProxyPort);
					} else {
						myProxy = new WebProxy(Settings.Default.ProxyServer);
					}
					if (!String.IsNullOrEmpty(Settings.Default.ProxyUser)) {
						myProxy.Credentials = new NetworkCredential(Settings.Default.ProxyUser, Settings.Default.ProxyPass);
					}
					WebClient wc = new WebClient();
					wc.Proxy = myProxy;
					byte[] source = wc.DownloadData(XmlURL);
					MemoryStream reader = new MemoryStream(source);
					XmlTextReader xmlReader = new XmlTextReader(reader);
					xmlReader.XmlResolver = null;
					doc.Load(xmlReader);
				} else {
					doc.Load(XmlURL);
				}

				foreach (XmlNode node in doc.DocumentElement.GetElementsByTagName("item")){
					string titleText = "";
					string linkText = "";
					// Title must be the item's first child and link its second; an item lacking
					// either is not stored.
					if(node.ChildNodes[0].Name == "title"){titleText = node.ChildNodes[0].InnerText;}
					if(node.ChildNodes[1].Name == "link"){linkText = node.ChildNodes[1].InnerText;}
					if(!String.IsNullOrEmpty(titleText) && !String.IsNullOrEmpty(linkText)){
						_title.Add(titleText);
						_link.Add(linkText);
					}
				}
			}catch(IOException){
			}catch(Exception){
			}
		}
	}
}
