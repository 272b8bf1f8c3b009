/*
 * Shows a dialog built from a caller-supplied AlertDialog.Builder and runs an optional action once
 * when the dialog is dismissed. The context, builder and action live in static fields, so every
 * constructor or newInstance call replaces them for all instances. OnCreateDialog therefore always
 * builds from the most recently supplied builder.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace BririVio.Class
{
    class CardDialogFragment : DialogFragment
    {
        public static Context mContext;
        public static AlertDialog.Builder mBuilder;
        public static Action mDimissAction = null;

        public CardDialogFragment() { }
        public CardDialogFragment(Context context, AlertDialog.Builder builderd)
        {
            mContext = context;
            mBuilder = builderd;
        }
        public CardDialogFragment(Context context, AlertDialog.Builder builderd, Action DimissAction)
        {
            mContext = context;
            mBuilder = builderd;
            mDimissAction = DimissAction;
        }
        public static CardDialogFragment newInstance(Context context, AlertDialog.Builder builderd)
        {
            mContext = context;
            mBuilder = builderd;
            Bundle args = new Bundle();
            CardDialogFragment fragment = new CardDialogFragment();
            fragment.Arguments = args;
            return fragment;
        }
        /// <summary>
        /// An IllegalStateException thrown by the base Show is caught and ignored; in that case no
        /// dialog appears and no error reaches the caller.
        /// </summary>
        public override void Show(FragmentManager manager, string tag)
        {
            try
            {
                base.Show(manager, tag);
            }
            catch (Java.Lang.IllegalStateException ex)
            {

            }

        }

        public override void OnDismiss(IDialogInterface dialog)
        {
             base.OnDismiss(dialog); 
             // The action is cleared after running, so it fires once; later dismissals do nothing
             // until a constructor supplies a new one.
             mDimissAction?.Invoke();
             mDimissAction = null;
        }
        public override void OnAttach(Activity activity)
        {
            base.OnAttach(activity);
        }
        public override void OnStart()
        {
            base.OnStart();
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            base.OnCreateDialog(savedInstanceState);
            // The dialog comes from the static builder. newInstance sets that builder but leaves
            // the dismiss action as it was.
            return mBuilder.Create();
        }
    }

}
