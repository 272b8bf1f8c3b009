namespace BririVio.Class
{
    /// <summary>
    /// 登录时记下的客户端信息
    /// </summary>
    public static class UserMessage
    {
        public static string AppVersion { get; set; }
        public static string PhoneBrand { get; set; }
        public static string DeviceID { get; set; }
        public static string UserID { get; set; }
    }
}
