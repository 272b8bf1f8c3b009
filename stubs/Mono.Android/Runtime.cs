// Stand-in for Android.Runtime, Android.Manifest and Android.Resource of Mono.Android:
// the attributes and constants the app's code names.
using System;

namespace Android.Runtime
{
    public class ResourceDesignerAttribute : Attribute
    {
        public ResourceDesignerAttribute(string fullName) { FullName = fullName; }
        public string FullName { get; }
        public bool IsApplication { get; set; }
    }
    public static class ResourceIdManager { public static void UpdateIdValues() { } }
    public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }
    [AttributeUsage(AttributeTargets.All)] public class GeneratedEnumAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.All)] public class RegisterAttribute : Attribute { public RegisterAttribute(string name) { } }
    public interface IJavaObject { IntPtr Handle { get; } }
}

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string ReadPhoneState = "android.permission.READ_PHONE_STATE";
            public const string Camera = "android.permission.CAMERA";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
            public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
            public const string RecordAudio = "android.permission.RECORD_AUDIO";
            public const string CallPhone = "android.permission.CALL_PHONE";
        }
    }

    /// <summary>Android's own resources (framework layouts used by adapters).</summary>
    public static class Resource
    {
        public static class Drawable
        {
            public const int IcDialogInfo = 17301659;
            public const int IcDialogAlert = 17301543;
        }
        public static class Layout
        {
            public const int SimpleListItem1 = 17367043;
            public const int SimpleSpinnerItem = 17367048;
            public const int SimpleSpinnerDropDownItem = 17367049;
            public const int SimpleListItemSingleChoice = 17367055;
            public const int SimpleListItemMultipleChoice = 17367056;
        }
    }
}

namespace ZXing.Mobile
{
    /// <summary>The scanner library's resource ids, which the app's designer fills in.</summary>
    public class Resource
    {
        public class Id { public static int contentFrame; }
        public class Layout { public static int zxingscanneractivitylayout; public static int zxingscannerfragmentlayout; }
    }
}
