/*
 * Stores the map view settings of a ComSetting (Lon, Lat, Zoom) in an XML file named set.config in
 * the executable's folder, and appends text lines to files. writeSetting either updates the nodes
 * of an existing file or builds a fresh document, then saves it. readSetting loads the values back
 * into the caller's object and returns whether that succeeded. writeTxtFile resolves a file name
 * against the executable's folder and passes it to writeFile, which appends one line. Both paths
 * are fixed once in static fields.
 */
using System;
using System.Linq;
using System.IO;
using System.Xml;
using RemoteDebug.Entity;
using System.Windows.Forms;

namespace RemoteDebug.DataSerial
{
    /// <summary>
    /// 对数据采集软件的系统信息进行存储的类
    /// </summary>
    public class SetSerial
    {
        /// <summary>
        /// Keeps the trailing backslash, so for C:\app\tool.exe this is C:\app\ and file names can
        /// be appended directly.
        /// </summary>
        private static string exePath =
            Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf("\\") + 1);

        /// <summary>
        /// 配置文件
        /// </summary>
        private static string setPath = exePath + "set.config";

        //写入set.config
        public static void writeSetting(ComSetting comSetting)
        {
            XmlDocument doc = new XmlDocument();
            // An existing file is edited in place and must already hold set/Lon, set/Lat and
            // set/Zoom nodes.
            if (File.Exists(setPath))
            {
                doc.Load(setPath);

                XmlNode node_Lon = doc.SelectSingleNode("/set/Lon");
                node_Lon.InnerText = comSetting.Lon.ToString();

                XmlNode node_Lat = doc.SelectSingleNode("/set/Lat");
                node_Lat.InnerText = comSetting.Lat.ToString();

                XmlNode node_Zoom = doc.SelectSingleNode("/set/Zoom");
                node_Zoom.InnerText = comSetting.Zoom.ToString();
                
            }
            else
            {
                string str = string.Format("<?xml version='1.0' encoding='utf-8' ?>" +
                    "<set><Lon>{0}</Lon><Lat>{1}</Lat><Zoom>{2}</Zoom>" +
                    "</set>", comSetting.Lon,comSetting.Lat, comSetting.Zoom);
                doc.LoadXml(str);
            }

            doc.Save(setPath);
        }

        //读取set.config文件
        public static bool readSetting(ref ComSetting comSetting)
        {
            XmlDocument doc = new XmlDocument();
            if (!File.Exists(setPath)) //判断文件是否存在
            {
                return false;
            }
            try
            {
                doc.Load(setPath);

                // Fields are assigned one by one, so a failure on Zoom or Lat leaves Lon already
                // changed before false is returned.
                comSetting.Lon = Convert.ToDouble(doc.SelectSingleNode("/set/Lon").InnerText);
                comSetting.Zoom = int.Parse(doc.SelectSingleNode("/set/Zoom").InnerText);
                comSetting.Lat = Convert.ToDouble(doc.SelectSingleNode("/set/Lat").InnerText);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static void writeFile(string filePathName, string strData)
        {
            try
            {
                // Append mode creates the file when absent and adds to the end otherwise; any
                // exception here is silently dropped.
                FileStream fs = new FileStream(filePathName, FileMode.Append, FileAccess.Write);

                StreamWriter sw = new StreamWriter(fs);
                sw.WriteLine(strData);
                sw.Close();
                fs.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 写入txt文件，与exe文件同一个文件夹
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="strData"></param>
        public static void writeTxtFile(string fileName, string strData)
        {
            string filePathName = exePath + fileName;
            writeFile(filePathName, strData);
        }
    }
}
