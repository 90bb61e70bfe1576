using System;

namespace VnKey
{
    /// <summary>
    /// A registration: what the server sends and takes as JSON, and what the local file holds.
    /// </summary>
    public class dangkyVnkey
    {
        public int Id { get; set; }
        public string CusName { get; set; }
        public string Email { get; set; }
        public string Dienthoai { get; set; }
        public int Soluong { get; set; }
        public int Sotien { get; set; }
        public int Thanhtoan { get; set; }
        public int Loai { get; set; }
        public string Manaptien { get; set; }
        public string ActivateCode { get; set; }
        public DateTime Ngaydangky { get; set; }
        public DateTime Ngayhethan { get; set; }
        public bool Show { get; set; }
    }
}
