/*
 * Loads one navigation entry (display name, target address and window size) from the section of an
 * XML settings file named by the constructor argument, and hands the values out through properties
 * that supply defaults. Relative addresses are resolved against the application's base directory
 * when first read.
 */
using System;
using Dravebex.Reg;
using AMS.Profile;

namespace Reader
{
    class URLNavigation
    {
        string m_name;
        string m_url;
        int m_formWidth;
        int m_formHeight;
        Xml config = new Xml(@"c\uconfig.xml");
        public URLNavigation(string name)
        {
            // A missing name falls back to the section name itself; a missing width or height
            // reads as 0, which the size properties replace with defaults.
            m_name = config.GetValue(name, "name", name);
            m_url = config.GetValue(name, "url", "").Trim();
            m_formWidth = config.GetValue(name, "width", 0);
            m_formHeight = config.GetValue(name, "height", 0);
        }
        /// <summary>
        /// 导航名称
        /// </summary>
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        /// <summary>
        /// 导航地址
        /// </summary>
        public string Url
        {
            get
            {
                // Text with neither a drive separator ":\" nor "://" counts as relative, e.g.
                // "help\index.htm" becomes BaseDirectory + "help\index.htm"; an empty address
                // becomes the base directory. The result is stored back in m_url, so the prefix is
                // added only once.
                if (m_url.IndexOf(":\\") < 0 && m_url.IndexOf("://") < 0)
                {
                    m_url = AppDomain.CurrentDomain.BaseDirectory + m_url;
                }
                return m_url;
            }
            set { m_url = value; }
        }


        /// <summary>
        /// 窗体宽度
        /// </summary>
        public int FormWidth
        {
            get
            {
                // Zero or negative, including an absent setting, gives 400 here and 300 for
                // FormHeight.
                if (m_formWidth <= 0)
                    return 400;
                return m_formWidth;
            }
            set
            {
                m_formWidth = value;
            }
        }


        /// <summary>
        /// 窗体高度
        /// </summary>
        public int FormHeight
        {
            get
            {
                if (m_formHeight <= 0)
                    return 300;
                return m_formHeight;
            }
            set
            {
                m_formHeight = value;
            }
        }


    }
}
