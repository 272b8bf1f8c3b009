/*
 * Shows a title-less screen with a back image that closes the activity and a list of two fixed
 * text entries. Tapping an entry opens ZYZDS and passes the tapped row's zero-based position as
 * the "ImageAddress" string extra. ZYZDS turns "0" and "1" into its two bundled images.
 */
using System.Collections;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace BririVio
{
    [Activity(Label = "ZDJ")]
    public class ZDJ : Activity
    {
        ListView listView;
        ImageView ZDJ_Back;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Android requires window features to be requested before any content is set, so this
            // call comes before SetContentView.
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(savedInstanceState);

            // Create your application here
            SetContentView(Resource.Layout.ZDJ);
            ZDJ_Back = FindViewById<ImageView>(Resource.Id.ZDJ_Back);

            listView = FindViewById<ListView>(Resource.Id.listViewzdj);
            listView.SetAdapter(new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, GetData()));
            listView.ItemClick += listView_ItemClick;

            ZDJ_Back.Click += (c, d) =>
            {
                this.Finish();
            };
        }
        void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            Intent intent = new Intent(this, typeof(ZYZDS));
            // The position is sent as text; tapping the second row sends "1".
            intent.PutExtra("ImageAddress", e.Position.ToString());
            StartActivity(intent);
        }

        /// <summary>
        /// The order of these entries fixes the position each one sends, so reordering them changes
        /// which image ZYZDS shows.
        /// </summary>
        private IList<string> GetData()
        {
            List<string> data = new List<string>();
            data.Add("包修期外维修收费指导价");
            data.Add("安装收费指导图");
            return data;
        }
    }
}
