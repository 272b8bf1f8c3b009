/*
 * Declares an Activity that implements the camera preview callback and the surface holder callback
 * with empty bodies, so preview frames and surface creation, change and destruction events are
 * accepted and ignored. No camera is opened and no surface holder is attached here.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Android.Opengl;
using Android.Provider;
using Android.Media;
using Android.Hardware;
using Android.OS;
using Java.IO;
using Android.Database;
using Android.Bluetooth;
using BririVio.Terminal;
using Camera = Android.Hardware.Camera;

namespace BririVio.Class
{
    class CameraSuface : Activity, Android.Hardware.Camera.IPreviewCallback, ISurfaceHolderCallback
    {

        public void OnPreviewFrame(byte[] data, Android.Hardware.Camera camera)
        {
        }

        public void SurfaceChanged(ISurfaceHolder holder, [Android.Runtime.GeneratedEnum] Format format, int width, int height)
        {
        }

        public void SurfaceCreated(ISurfaceHolder holder)
        {
        }

        public void SurfaceDestroyed(ISurfaceHolder holder)
        {
        }
    }
}
