namespace DichVuSuaChuaNha.Data.Navigate
{
    public static class Navigate
    {
        /// <summary>
        /// Đường dẫn trang chủ
        /// </summary>
        public static string Home()
        {
            return "/";
        }
    }
}
