/*
 * Shows one completed work order: the "dh" intent extra is looked up with
 * DispatchService.GetItemInfo on the UI thread, then the customer name and order number are
 * written into the layout.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using BririVio.Dispatch;
using BririVio.Class;


namespace BririVio
{
	[Activity(Label = "完结工单", ScreenOrientation = ScreenOrientation.Portrait)]
	public class WJGD : Activity
	{
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			SetContentView(Resource.Layout.Grab_List_WJGD);
			string dh = Intent.GetStringExtra("dh");
			TextView tv_Name = FindViewById<TextView>(Resource.Id.tv_WJGD_Hw);
			TextView tv_Dh = FindViewById<TextView>(Resource.Id.tv_WJGD_Dh);
			TextView tv_Time = FindViewById<TextView>(Resource.Id.tv_WJGD_Time);
			LinearLayout Lin_WJGD = FindViewById<LinearLayout>(Resource.Id.Lin_WJGD);
			DispatchService ds_dingdan = new DispatchService();

			AssignItem item = ds_dingdan.GetItemInfo(dh);
			tv_Name.Text = item.CustomerName;
			// Keeps only the text before the first "[", so "A100[x]" shows "A100"; dh must contain
			// "[", since IndexOf otherwise returns -1 and Substring throws.
			tv_Dh.Text = dh.Substring(0, dh.IndexOf("["));
		}
	}
}
