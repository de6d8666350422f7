/*
 * A view with four hint rows, each led by an image that callers switch between a bullet and a
 * checkmark by row number one to four; resetLayout returns all four rows to bullets.
 */
using Xamarin.Forms;

using DALSALOR.TelleTra.Forms.Common.Resources;
using DALSALOR.TelleTra.PCL.Resources.Resx;

namespace DALSALOR.TelleTra.Forms.Views.Common.Password
{
    public partial class PasswordHintView : ContentView
    {
        public PasswordHintView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A row number outside 1 to 4 falls to the default case and changes no image.
        /// </summary>
        public void showCheck(int row)
        {
            switch (row)
            {
                case 1:
                    passwordHintBullet1.Source = "white_checkmark.png";
                    break;
                case 2:
                    passwordHintBullet2.Source = "white_checkmark.png";
                    break;
                case 3:
                    passwordHintBullet3.Source = "white_checkmark.png";
                    break;
                case 4:
                    passwordHintBullet4.Source = "white_checkmark.png";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Undoes showCheck for one row, e.g. showBullet(2) after showCheck(2) restores the second
        /// bullet and leaves the other rows as they are.
        /// </summary>
        public void showBullet(int row)
        {
            switch (row)
            {
                case 1:
                    passwordHintBullet1.Source = "white_bullet.png";
                    break;
                case 2:
                    passwordHintBullet2.Source = "white_bullet.png";
                    break;
                case 3:
                    passwordHintBullet3.Source = "white_bullet.png";
                    break;
                case 4:
                    passwordHintBullet4.Source = "white_bullet.png";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sets all four rows at once, the same as calling showBullet for rows 1 through 4.
        /// </summary>
        public void resetLayout()
        {
            passwordHintBullet1.Source = "white_bullet.png";
            passwordHintBullet2.Source = "white_bullet.png";
            passwordHintBullet3.Source = "white_bullet.png";
            passwordHintBullet4.Source = "white_bullet.png";
        }
    }
}
