using System;
using Android.Text;
using Android.Content;
using Android.Widget;
using Android.App;

namespace BririVio
{
    class Camera:Java.Lang.Object,global::Android.Text.ITextWatcher
    {
        EditText edit;
        string str;
        Context context = null;
        public Camera(EditText edit, Context context)
        {
            this.edit = edit;
            this.context = context;
        }

        #region ITextWatcher
        public void AfterTextChanged(IEditable s)
        {
            str = edit.Text;

            try
            {
                int x = Convert.ToInt16(str);
            }
            catch (Exception ex)//format non digits exception
            {
                global::Android.App.AlertDialog.Builder builder = new AlertDialog.Builder(context).
                SetMessage(ex.ToString()).SetPositiveButton("OK", (obj, e) =>
                {

                });
                builder.Show();
            }
        }
        public void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after)
        {
        }
        public void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count)
        {
        }
        #endregion
    }
}
