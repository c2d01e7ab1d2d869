/*
 * Keeps a list of URLs in service.xml in the application's base directory. SetService appends one
 * url element under the urls root and saves the file. GetServiceList reads every /urls/url node
 * back as a UrlService.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Windows.Forms;

namespace OpposeFishing
{
    public static class serviceHelper
    {
        public static bool SetService(string url)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            string path = AppDomain.CurrentDomain.BaseDirectory + "service.xml";
            doc.Load(path);
            // The root must be named urls; otherwise root is null and AppendChild throws.
            XmlNode root = doc.SelectSingleNode("urls");
            XmlElement urlElement = doc.CreateElement("url");
            urlElement.InnerText =url;
            // Duplicates are not checked, so the same URL can be stored twice.
            root.AppendChild(urlElement);
            try
            {
                // Only a failed save is caught; errors from Load still propagate.
                doc.Save(path);               
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "系统提示");
                return false;
            }     
            return true;
        }

        public static List<UrlService> GetServiceList()
        {
            List<UrlService> list = new List<UrlService>();
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            string path = AppDomain.CurrentDomain.BaseDirectory + "service.xml";
            doc.Load(path);
            // Returns an empty list when no url elements exist.
            XmlNodeList nodelist = doc.SelectNodes("/urls/url");
            foreach (XmlNode node in nodelist)
            {
                UrlService service = new UrlService();
                service.Path = node.InnerText;
                list.Add(service);
            }
            return list;
        }
    }
}
