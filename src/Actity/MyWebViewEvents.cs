/*
 * Declares four callback delegate types: one taking an Android intent, one parameterless, one
 * taking an integer progress value, one taking a title.
 */
using Android.Webkit;
using Android.Graphics;

namespace BririVio.Actity
{
	public delegate void GetUsbDeviceDelegate(Android.Content.Intent intent);	
    public delegate void MyWebViewPageFinishedDelegate();
	public delegate void MyWebViewProgressChangedDelegate(int newProgress);
	public delegate void MyWebViewTitleDelegate(string title);
}
