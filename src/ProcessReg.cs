using System;
using System.IO;
using System.Xml.Serialization;

namespace VnKey
{
    /// <summary>
    /// Moves the current registration between RegInfo, the server's records and the local
    /// registration file.
    /// </summary>
    public static class ProcessReg
    {
        public static readonly string RegFile = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "VnKey", "dangky.xml");

        public static bool SetRegInfo(dangkyVnkey dto)
        {
            if (dto == null) return false;
            RegInfo.Id = dto.Id;
            RegInfo.CusName = dto.CusName;
            RegInfo.Email = dto.Email;
            RegInfo.Dienthoai = dto.Dienthoai;
            RegInfo.Soluong = dto.Soluong;
            RegInfo.Sotien = dto.Sotien;
            RegInfo.Thanhtoan = dto.Thanhtoan;
            RegInfo.Loai = dto.Loai;
            RegInfo.Manaptien = dto.Manaptien;
            RegInfo.ActivateCode = dto.ActivateCode;
            RegInfo.Ngaydangky = dto.Ngaydangky;
            RegInfo.Ngayhethan = dto.Ngayhethan;
            RegInfo.Show = dto.Show;
            return true;
        }

        /// <summary>
        /// Writes RegInfo to the local registration file, creating or replacing it.
        /// </summary>
        public static void CreateUpdateReg()
        {
            dangkyVnkey dto = new dangkyVnkey()
            {
                Id = RegInfo.Id,
                CusName = RegInfo.CusName,
                Email = RegInfo.Email,
                Dienthoai = RegInfo.Dienthoai,
                Soluong = RegInfo.Soluong,
                Sotien = RegInfo.Sotien,
                Thanhtoan = RegInfo.Thanhtoan,
                Loai = RegInfo.Loai,
                Manaptien = RegInfo.Manaptien,
                ActivateCode = RegInfo.ActivateCode,
                Ngaydangky = RegInfo.Ngaydangky,
                Ngayhethan = RegInfo.Ngayhethan,
                Show = RegInfo.Show
            };
            Directory.CreateDirectory(Path.GetDirectoryName(RegFile));
            using (FileStream fs = File.Create(RegFile))
            {
                new XmlSerializer(typeof(dangkyVnkey)).Serialize(fs, dto);
            }
        }

        /// <summary>
        /// Reads the local registration file into RegInfo when it exists. True only when the saved
        /// record has a server Id, so that the form looks it up online; false when there is no
        /// file or the record was saved unsent.
        /// </summary>
        public static bool GetObjReg()
        {
            if (!File.Exists(RegFile)) return false;
            using (FileStream fs = File.OpenRead(RegFile))
            {
                SetRegInfo((dangkyVnkey)new XmlSerializer(typeof(dangkyVnkey)).Deserialize(fs));
            }
            return RegInfo.Id > 0;
        }
    }
}
