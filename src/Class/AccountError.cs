/*
 * Holds an empty BackToLogin handler; calling it has no effect.
 */
using Android.App;

namespace BririVio.Class
{
    class AccountError
    {
        public void BackToLogin(object sender) {
        }
    }
}
