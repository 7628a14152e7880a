using System;

namespace welranix.s_center
{
    public class Info
    {
        public static String Product
        {
            get
            {
                return System.Windows.Forms.Application.ProductName;
            }
        }

        public static String Company
        {
            get
            {
                return System.Windows.Forms.Application.CompanyName;
            }
        }

        public static String Version
        {
            get
            {
                // Empty segments are dropped, so "2..5" splits into two parts rather than three.
                var parts = System.Windows.Forms.Application.ProductVersion.Split(".", StringSplitOptions.RemoveEmptyEntries);
                return parts.GetSafe(0, "1") + "." + parts.GetSafe(1, "0") + "." + parts.GetSafe(2, "0");
            }
        }

        public static String Build
        {
            get
            {
                var parts = System.Windows.Forms.Application.ProductVersion.Split(".", StringSplitOptions.RemoveEmptyEntries);
                var build = parts.GetSafe(3, "0");
                // The prefix is cut from "000" at the build length, so "7" becomes "007".
                build = "000".SafeSubstring(build.Length) + build;
                return build;
            }
        }

        public static String CopyRight
        {
            get
            {
                String build = "";
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyCopyrightAttribute), false);
                foreach (object attribute in attributes)
                {
                    System.Reflection.AssemblyCopyrightAttribute copyright = attribute as System.Reflection.AssemblyCopyrightAttribute;
                    if (copyright != null)
                    {
                        build = copyright.Copyright;
                    }
                }
                return build;
            }
        }

        public static String ExecutableFolder
        {
            get
            {
                String path = System.Reflection.Assembly.GetExecutingAssembly().Location;
                path = System.IO.Path.GetDirectoryName(path);
                // GetDirectoryName can return null, and the caller gets "" instead.
                if (path != null)
                    return path;
                return "";
            }
        }

    }
}
