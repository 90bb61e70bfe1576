using System;

namespace VnKey
{
    /// <summary>
    /// The current registration. It starts as a new, empty one that the form can show.
    /// </summary>
    public static class RegInfo
    {
        public static int Id = 0;
        public static string CusName = string.Empty;
        public static string Email = string.Empty;
        public static string Dienthoai = string.Empty;
        public static int Soluong = 1;
        public static int Sotien = 0;
        public static int Thanhtoan = 0;
        public static int Loai = 0;
        public static string Manaptien = string.Empty;
        public static string ActivateCode = string.Empty;
        public static DateTime Ngaydangky = DateTime.Today;
        public static DateTime Ngayhethan = DateTime.Today;
        public static bool Show = false;
    }
}
