using System.Windows;
using System.Windows.Controls;

namespace Pellafen.Clover.NotePalette
{
    /// <summary>
    /// Provides a user control that choose note/rest.
    /// </summary>
    public partial class NotePaletteView : UserControl
    {
        /// <summary>
        /// Initialize a new instance of NotePaletteView.
        /// </summary>
        public NotePaletteView()
        {
            // This also creates the view model declared as DataContext, so every view instance
            // gets its own.
            InitializeComponent();
        }
    }
}
