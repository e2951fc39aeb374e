// What the Silverlight build generates from App.xaml, which declares the class and nothing else.
namespace Odin.Silverlight
{
    public partial class App
    {
        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;

            _contentLoaded = true;
        }
    }
}
