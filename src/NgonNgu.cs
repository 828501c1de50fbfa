namespace NgonNgu
{
    public static class CTDT
    {
        public const string Thoat = "Bạn có muốn đóng cửa sổ này không?";
        public const string ThongBao = "Thông Báo";
        public const string ChonCTDTKhac = "Các môn học đang hiển thị sẽ bị bỏ. Bạn có muốn chọn chương trình đào tạo khác không?";
        public const string XacNhanLuu = "Bạn có muốn lưu danh sách môn học của chương trình đào tạo này không?";
        public const string ChuaChonHocKy = "Chưa chọn học kỳ cho môn học ở dòng ";
        public const string LuuThanhCong = "Lưu thành công.";
        public const string LuuThatBai = "Lưu thất bại.";
        public const string NapThatBai = "Không tải được môn học của chương trình đào tạo này.";
        // MaNhomMon of required and elective courses.
        public const string MonBB = "BB";
        public const string MonTC = "TC";
        // MaHocKy of the semesters labelled HK1 to HK9.
        public const string HK1 = "HK01";
        public const string HK2 = "HK02";
        public const string HK3 = "HK03";
        public const string HK4 = "HK04";
        public const string HK5 = "HK05";
        public const string HK6 = "HK06";
        public const string HK7 = "HK07";
        public const string HK8 = "HK08";
        public const string HK9 = "HK09";
        public const string MaCTCTDT = "CTCTDT";
    }

    public static class ThoiKhoaBieu
    {
        /// <summary>
        /// The code after maCu: tienTo and maCu's number plus one, zero-padded so that the codes order as text
        /// as they do by number; from an empty maCu, the first code.
        /// </summary>
        public static string taoMaTuDong(string maCu, string tienTo)
        {
            int so = maCu == "" ? 0 : int.Parse(maCu.Substring(tienTo.Length));
            return tienTo + (so + 1).ToString("D5");
        }
    }
}
