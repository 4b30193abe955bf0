/*
 * Reads and writes key=value entries grouped under [section] headers in config.ini beside the
 * executable, through one lazily created shared instance. The constructor makes sure the folder
 * and file exist. ReadString and WriteString each reread the whole file into listArray as trimmed,
 * non-blank lines, work on that list, and clear it before returning. WriteString then writes the
 * entire list back, so blank lines and leading spaces from the file are dropped on every write.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Common
{

    /// <summary>
    /// ini模式文件帮助类
    /// </summary>
    public sealed class IniHelper
    {
        #region 单例
        /// <summary>
        /// 获取此类的单例对象
        /// </summary>
        /// <returns></returns>
        public static IniHelper Instance()
        {
            // The instance is built on the first call and reused afterwards, so the file check in
            // the constructor runs once.
            if (iniHelper == null)
            {
                iniHelper = new IniHelper();
            }

            return iniHelper;
        }
        #endregion

        #region 变量
        private static IniHelper iniHelper = null;
        private static string filePath = Path.Combine(Application.StartupPath, "config.ini");

        /// <summary>
        /// Scratch list filled and emptied within each read or write call; it carries no data
        /// between calls.
        /// </summary>
        private List<string> listArray = new List<string>();
        #endregion

        #region 初始化

        /// <summary>
        /// 初始化iniFile，若ini文件不存在则自动创建
        /// </summary>
        public IniHelper()
        {
            FileStream fs = null;
            try
            {
                string directoryFullPath = Path.GetDirectoryName(filePath);   //得到文件的目录

                //检查目录是否存在，若不存在则创建之
                if (!Directory.Exists(directoryFullPath))
                {
                    Directory.CreateDirectory(directoryFullPath);
                }

                //检查文件是否存在，若不存在则创建之
                if (!File.Exists(filePath))
                {
                    // File.Create returns an open stream, which the finally block closes so later
                    // reads and writes can open the file.
                    fs = File.Create(filePath);   //创建ini文件
                }
            }
            catch (Exception e)
            {
                if (fs != null) fs.Close();
                throw e;
            }
            finally
            {
                if (fs != null) fs.Close();
            }
        }

        #endregion

        #region 写入 section中的key值
        /// <summary>
        /// 向iniFile文件的section中写入key及value值
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void WriteString(string section, string key, string value)
        {
            listArray.Clear();

            //首先把原始记录都读出来
            StreamReader sr = null;
            try
            {
                sr = new StreamReader(filePath, Encoding.UTF8);

                string tempStr = string.Empty;
                while (sr.Peek() > -1)
                {
                    // Lines are stored trimmed, so a key line only matches when it begins exactly
                    // with "key=" after trimming; "key = v" is not found under "key".
                    tempStr = sr.ReadLine().Trim();
                    if (string.IsNullOrEmpty(tempStr))
                    {
                        continue;
                    }
                    listArray.Add(tempStr);   //把原先的include文件记录存入listArray中
                }

            }
            catch (Exception e)
            {
                if (sr != null) sr.Close();
                throw e;
            }
            finally
            {
                if (sr != null) sr.Close();
            }

            string sectionStr = string.Format("[{0}]", section);      //指定Section的标示
            string toInsert = string.Format("{0}={1}", key, value);   //准备插入的字符串

            if (listArray.Contains(sectionStr))                       //已存在该section
            {
                // IndexOf returns the first matching header, so only the first of duplicate
                // sections is updated.
                int index = listArray.IndexOf(sectionStr, 0);         //获取该section的位置

                bool isWritten = false;                      //控制是否已写入键值对
                // When the section header is the last line, the loop is skipped and the entry is
                // simply appended after it.
                if (listArray.Count - 1 > index)             //如果section之后还有内容
                {
                    int i = 0;
                    for (i = index + 1; i < listArray.Count;i++ )     //从section之后一行开始
                    {
                        // A line starting with '[' marks the next section, where the search stops
                        // and i points to that header.
                        if (listArray[i].StartsWith("["))             //说明已经到达下一个section
                        {
                            break;
                        }

                        //若仍在该section下，进行查找
                        if (listArray[i].StartsWith(string.Format("{0}=", key)))
                        {
                            listArray[i] = toInsert;                 //替换
                            isWritten = true;
                            break;
                        }
                    }

                    if (!isWritten)   //若isWritten为假则说明不存在key，只能插入键值对
                    {
                        // If the loop ran past the end, the section is the last one and the entry
                        // is appended; otherwise it goes just before the next header. Example:
                        // ["[A]","x=1","[B]"] with section A, key y, value 2 stops at i=2, giving
                        // ["[A]","x=1","y=2","[B]"].
                        if (i == listArray.Count)
                        {
                            listArray.Add(toInsert);                  //将要添加的键值对写在最后
                        }
                        else
                        {
                            listArray.Insert(i, toInsert);           //在i位置插入键值对
                        }
                    }

                }
                else
                {
                    listArray.Add(toInsert);
                }

            }
            else       //ini文件中未存在该section
            {
                // A missing section is added at the end of the file together with its first entry.
                listArray.Add(sectionStr);
                listArray.Add(toInsert);
            }

            StreamWriter sw = null;
            try
            {
                // The file is overwritten with the full updated list rather than edited in place.
                sw = new StreamWriter(filePath, false);

                //写回ini文件
                foreach (string tempStr in listArray)
                {
                    sw.WriteLine(tempStr);
                }

            }
            catch (Exception e)
            {
                if (sw != null) sw.Close();
                throw e;
            }
            finally
            {
                if (sw != null) sw.Close();

                // Emptying the list here keeps each call independent of the previous one.
                listArray.Clear();
            }
        }
        #endregion

        #region 读取 section中的key 的值
        /// <summary>
        /// 读取section中的key 的值
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public string ReadString(string section, string key)
        {
            listArray.Clear();

            StreamReader sr = null;
            try
            {
                sr = new StreamReader(filePath, Encoding.UTF8);

                string tempStr = string.Empty;
                while (sr.Peek() > -1)
                {
                    tempStr = sr.ReadLine().Trim();
                    if (string.IsNullOrEmpty(tempStr))
                    {
                        continue;
                    }
                    listArray.Add(tempStr);
                }

                string sectionStr = string.Format("[{0}]", section);      //指定Section的标示
                if (listArray.Contains(sectionStr))                       //已存在该section
                {
                    int index = listArray.IndexOf(sectionStr, 0);         //获取该section的位置
                    // Only lines between the header and the next '[' line are searched, so a key
                    // of the same name in another section is not returned.
                    for (int i = index + 1; i < listArray.Count; i++ )    //从获取index开始遍历
                    {
                        if (listArray[i].StartsWith("["))                 //说明已经到达下一个section
                        {
                            break;
                        }

                        //若仍在该section下，进行查找
                        if (listArray[i].StartsWith(string.Format("{0}=", key)))
                        {
                            // Splitting into at most two parts keeps '=' signs inside the value:
                            // "url=a=b" yields "a=b".
                            string[] keyValue = listArray[i].Split(new char[] { '=' }, 2);
                            if (keyValue.Length > 1)
                            {
                                return keyValue[1];
                            }
                            break;
                        }
                    }
                }
                
                // Returned both when the section is missing and when the key is not found in it.
                return string.Empty;
            }
            catch (Exception e)
            {
                if (sr != null) sr.Close();
                throw e;
            }
            finally
            {
                if (sr != null) sr.Close();

                listArray.Clear();
            }
        }
        #endregion
    }
}
