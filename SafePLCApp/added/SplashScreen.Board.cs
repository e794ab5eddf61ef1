// The fade-out storyboard SplashScreen.xaml keeps in its resources under "board"; a name given
// inside resources makes no field, so the code reads it from there.
using System.Windows.Media.Animation;

namespace SafePLCApp.MVVM.View
{
    public partial class SplashScreen
    {
        private Storyboard board
        {
            get { return (Storyboard)Resources["board"]; }
        }
    }
}
