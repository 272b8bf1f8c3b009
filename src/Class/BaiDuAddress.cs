/*
 * Wraps the Baidu location SDK behind a shared instance. OpenBaiDuMap remembers a target TextView
 * and Position. Then, at most once per 30 seconds, it creates, configures and starts a fresh
 * LocationClient with this object as listener. OnReceiveLocation copies the fix into this object's
 * properties and the Position, and replaces Address with an error text for failure types. It then
 * shows Address in the TextView and stops the client, so each start yields one handled result.
 * Calls inside the 30-second window only redisplay the cached Address.
 */
using System;
using Java.Lang.Annotation;
using Android.Content;
using Com.Baidu.Location;
using Android.Text.Format;
using Android.Util;
using Android.Net.Wifi;
using Android.App;
using Android.Net;
using Android.Views;
using Android.Widget;
using Android.Locations;
using Java.Lang;
using BririVio.Dispatch;


namespace BririVio.Class
{
    class BaiDuAddress : Java.Lang.Object, IBDLocationListener
    {
        /// <summary>
        /// Shared instance; OpenBaiDuMap recreates it if it has been set to null.
        /// </summary>
        public static BaiDuAddress baiDuAddress = new BaiDuAddress();
        public string Province {get;set;}
        public string City {get;set;}
        public string Town {get;set;}
        public string Address { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string Country { get; set; }
        public TextView text;
        public Position mPosition;
        private LocationClient mLocationClient = null;
        /// <summary>
        /// Time in milliseconds of the last real location request; it starts at 0, so the first
        /// call always passes the throttle.
        /// </summary>
        private long lastClick = 0;
        public BaiDuAddress() { }
        public void OpenBaiDuMap(TextView textView,Position position)
        {
            text = textView;
            this.mPosition = position;
            // Throttle: a call 10 s after the last request takes the else branch and shows the
            // cached Address, while a call 31 s after starts a new request.
            if (JavaSystem.CurrentTimeMillis() - lastClick > 30 * 1000)
            {
                lastClick = JavaSystem.CurrentTimeMillis();
                if (baiDuAddress == null)
                    baiDuAddress = new BaiDuAddress();
                // Any earlier client is detached and stopped before being replaced, so only one
                // client delivers to this listener.
                if (mLocationClient != null)
                {
                    mLocationClient.UnRegisterLocationListener(this);
                    mLocationClient.Stop();
                }
                mLocationClient = new LocationClient(Android.App.Application.Context);
                //声明LocationClient类     
                mLocationClient.RegisterLocationListener(this);//注册监听函数     
                                                           //BDLocationListener继承IBDLocationListener，并重OnReceiveLocation(BDLocation location)方法
                LocationClientOption option = new LocationClientOption();
                option.ScanSpan = 5000;//可选，默认0，即仅定位一次  
                option.SetIsNeedAddress(true);//可选，设置是否需要地址信息，默认不需要
                mLocationClient.LocOption = option;
                if (mLocationClient != null)
                    mLocationClient.Start();
                else
                {
                    Toast toast = Toast.MakeText(Android.App.Application.Context, "", ToastLength.Short);
                    toast.SetText("GPS连接失败，请检查GPS服务是否已开启");
                    toast.Show();
                }

            }
            else
            {
                if (text != null)
                    text.Text = Address;
            }
        }

        public void OnReceiveLocation(BDLocation location)
        {
            // A null location skips everything but the TextView update. A server-error type only
            // changes Address and leaves the coordinates from the previous fix.
            if (location != null && location.LocType != BDLocation.TypeServerError)
            {
                this.Address = location.AddrStr;
                Province = location.Province;
                City = location.City;
                Town = location.District;
                Country = location.Country;
                Latitude = location.Latitude;
                Longitude = location.Longitude;
                if (this.mPosition != null)
                {
                    mPosition.Address = location.AddrStr;
                    mPosition.City = location.City;
                    mPosition.Country = location.Country;
                    mPosition.Town = location.District;
                    mPosition.Province = location.Province;
                    mPosition.Latitude = location.Latitude;
                    mPosition.Longitude = location.Longitude;
                }
                // Network and criteria failures are checked after the copy, so the Position still
                // receives the raw AddrStr while Address gets the error text.
                if (location.LocType == BDLocation.TypeNetWorkException)
                {
                    Address = "网络不同导致定位失败，请检查网络是否通畅";
                }
                else if (location.LocType == BDLocation.TypeCriteriaException)
                {
                    Address = "无法获取有效定位依据导致定位失败，没有网络及处于飞行模式下一般会造成这种结果，可以试着检查网络或重启手机";
                }
            }
            else if (location != null && location.LocType == BDLocation.TypeServerError)
                Address = "服务端网络定位失败";



            if (text != null)
                text.Text = Address;
            // Stopping here ends the 5000 ms periodic scan after the first callback, which is why
            // each request produces a single update.
            if (mLocationClient != null)
            {
                mLocationClient.UnRegisterLocationListener(this);
                mLocationClient.Stop();
            }

        }

    }
}
