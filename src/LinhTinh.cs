using System;
using System.IO;

namespace LinhTinh
{
    public static class DuongDanDB
    {
        /// <summary>
        /// The connection string of QLTDH.db in the program's own folder.
        /// </summary>
        public static string Lay()
        {
            return "Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "QLTDH.db");
        }
    }
}
