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
            // Read into memory, so the file is not held open for the life of the image.
            _back = Image.FromStream(new System.IO.MemoryStream(System.IO.File.ReadAllBytes("images/SearchBar.png")));
        }
    }
}
