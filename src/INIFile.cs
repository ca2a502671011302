/*
 * Reads and writes a plain text file of key=value lines at a path held by the instance, or passed
 * to the static getValue. setValue appends a line, changeValue rewrites the whole file with the
 * first matching line edited, and getValue returns the first match. Each method opens the file
 * anew and closes it before returning, so no stream is held between calls.
 */
using System.IO;
using System.Collections.Generic;

namespace 网络设置器
{
    class INIFile
    {
        private string iniFilePath;
        public string IniFilePath
        {
            get
            {
                return iniFilePath;
            }
            set
            {
                this.iniFilePath = value;
            }
        }
        public INIFile() { }
        public INIFile(string iniFilePath) 
        {
            this.iniFilePath = iniFilePath;
        }
        public bool isINIFileExists()
        {
            return File.Exists(iniFilePath);
        }
        /// <summary>
        /// Opening a StreamWriter and closing it at once leaves an empty file. A file that already
        /// exists is left as it is.
        /// </summary>
        public void createINIFile()
        {
            if (!File.Exists(iniFilePath))
            {
                StreamWriter sw = new StreamWriter(iniFilePath);
                sw.Close();
            }
        }
        public void deleteINIFile() 
        {
            if (File.Exists(iniFilePath))
            {
                File.Delete(iniFilePath);
            }
        }
        /// <summary>
        /// Appends "key=value" without looking for the key first. Calling it twice for one key
        /// gives two lines, and getValue then returns the value from the earlier line. Returns the
        /// value it was given.
        /// </summary>
        public string setValue(string key, string value)
        {
            StreamWriter sw = new StreamWriter(iniFilePath, true);
            sw.WriteLine(key + "=" + value);
            sw.Close();
            return value;
        }
        public string changeValue(string key, string value)
        {
            List<string> ss = new List<string>();
            StreamReader sr = new StreamReader(iniFilePath);
            string s = "";
            while((s = sr.ReadLine())!=null)
            {
                ss.Add(s);
            }
            sr.Close();
            for(int i=0;i<ss.Count;i++)
            {
                // As in getValue, only the text before the first '=' must equal the key. Only the
                // first such line changes.
                if (ss[i].Split('=')[0] == key)
                {
                    string[] temp = ss[i].Split('=');
                    temp[1] = value;
                    ss[i] = temp[0] + "=" + temp[1];
                    break;
                }
            }
            // Without the append flag this StreamWriter overwrites the file. Every line read
            // above, changed or not, is written back in its old order. If no key matched, the
            // lines come out as they went in.
            StreamWriter sw = new StreamWriter(iniFilePath);
            foreach(string str in ss)
            {
                sw.WriteLine(str);
            }
            sw.Close();
            return value;
        }
        /// <summary>
        /// Returns the text between the first and second '=' of the first matching line, or "" when
        /// no line matches. For example, line "port=8080" with key "port" gives "8080", and "a=b=c"
        /// with key "a" gives "b".
        /// </summary>
        public string getValue(string key)
        {
            string refValue = "";
            StreamReader sr = new StreamReader(iniFilePath);
            string s = "";
            while((s = sr.ReadLine())!=null)
            {
                string[] ss = s.Split('=');
                if(key == ss[0])
                {
                    refValue = ss[1];
                    break;
                }
            }
            sr.Close();
            return refValue;
        }
        /// <summary>
        /// Does the same lookup as the instance getValue, but on the path passed in, so no INIFile
        /// object is needed.
        /// </summary>
        public static string getValue(string key, string iniFilePath)
        {
            string refValue = "";
            StreamReader sr = new StreamReader(iniFilePath);
            string s = "";
            while ((s = sr.ReadLine()) != null)
            {
                string[] ss = s.Split('=');
                if (key == ss[0])
                {
                    refValue = ss[1];
                    break;
                }
            }
            sr.Close();
            return refValue;
        }
    }
}
