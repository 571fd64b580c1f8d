using System.Drawing;
using System.Windows.Forms;

namespace UMLight_Admin.GraphicInterface.Text
{
    /// <summary>
    /// The background image is loaded from a relative path, so the working directory must contain
    /// the images folder.
    /// </summary>
    class SearchInput: TextBox
    {
        private Image _back;
        
        public SearchInput()
        {
            _back = Image.FromFile("images/SearchBar.png");
        }
    }
}
