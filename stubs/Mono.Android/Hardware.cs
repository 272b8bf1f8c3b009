// Stand-in for the phone's camera (Android.Hardware.Camera): the preview "sees" a face when the
// host holds a picture (given by the runner's `photo` or a test), and TakePicture delivers it.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Views;

namespace Android.Hardware
{
    public enum CameraFacing { Back = 0, Front = 1 }

    public class Camera : Java.Lang.Object
    {
        IFaceDetectionListener faceListener;
        readonly Parameters parameters = new Parameters();
        Camera() { }

        public static int NumberOfCameras => 2;
        public static Camera Open() => new Camera();
        public static Camera Open(int cameraId) => new Camera();
        public static void GetCameraInfo(int cameraId, CameraInfo info) { info.Facing = (CameraFacing)cameraId; }

        public Parameters GetParameters() => parameters;
        public void SetParameters(Parameters p) { }
        public void SetPreviewDisplay(ISurfaceHolder holder) { }
        public void SetDisplayOrientation(int degrees) { }
        public void StartPreview() { }
        public void StopPreview() { }
        public void CancelAutoFocus() { }
        public void Release() { faceListener = null; }
        public void SetFaceDetectionListener(IFaceDetectionListener listener) { faceListener = listener; }
        public void StartFaceDetection()
        {
            var listener = faceListener;
            if (Host.Picture != null && listener != null)
                Host.Post(() => listener.OnFaceDetection(new[] { new Face { Score = 100, Rect = new Android.Graphics.Rect(-300, -300, 300, 300) } }, this));
        }
        public void StopFaceDetection() { }
        public void TakePicture(IShutterCallback shutter, IPictureCallback raw, IPictureCallback jpeg)
        {
            var picture = Host.Picture;
            Host.Post(() => { shutter?.OnShutter(); jpeg?.OnPictureTaken(picture, this); });
        }

        public interface IFaceDetectionListener { void OnFaceDetection(Face[] faces, Camera camera); }
        public interface IPictureCallback { void OnPictureTaken(byte[] data, Camera camera); }
        public interface IShutterCallback { void OnShutter(); }
        public interface IPreviewCallback { void OnPreviewFrame(byte[] data, Camera camera); }
        public void SetPreviewCallback(IPreviewCallback cb) { }

        public class Face : Java.Lang.Object
        {
            public int Score;
            public Android.Graphics.Rect Rect;
        }

        public class CameraInfo : Java.Lang.Object
        {
            public CameraFacing Facing;
            public int Orientation = 90;
        }

        public class Size : Java.Lang.Object
        {
            public Size(int w, int h) { Width = w; Height = h; }
            public int Width;
            public int Height;
        }

        public class Parameters : Java.Lang.Object
        {
            public int MaxNumDetectedFaces => 5;
            public IList<Size> SupportedPictureSizes { get; } = new List<Size> { new Size(1920, 1080), new Size(1600, 1200), new Size(640, 480) };
            public IList<Size> SupportedPreviewSizes { get; } = new List<Size> { new Size(1920, 1080), new Size(1280, 960), new Size(640, 480) };
            public IList<string> SupportedFocusModes { get; } = new List<string> { "auto", "continuous-picture" };
            public Size PictureSize { get; private set; } = new Size(1600, 1200);
            public Size PreviewSize { get; private set; } = new Size(1280, 960);
            public int JpegQuality { get; set; } = 90;
            public string FocusMode { get; set; } = "auto";
            public void SetPictureSize(int w, int h) => PictureSize = new Size(w, h);
            public void SetPreviewSize(int w, int h) => PreviewSize = new Size(w, h);
            public void SetRotation(int rotation) { }
        }
    }
}
