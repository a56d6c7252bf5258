using Xamarin.Forms;

namespace Ixlerix.Template.Views
{
    /// <summary>
    /// Binding context of PopPage: the title and the visibility of the mail and site labels
    /// come from the page's constructor, the bar height and the font are plain style values.
    /// </summary>
    public class PopUpViewModel
    {
        public PopUpViewModel(Page page, string title, bool showMail, bool showSite)
        {
            PopUpTitle = title;
            ShowMail = showMail;
            ShowSite = showSite;
        }

        public double BarHeight { get; } = 20;
        public string PopUpTitle { get; }
        public double fontSize { get; } = 20;
        public string fontFamily { get; } = "sans-serif";
        public bool ShowMail { get; }
        public bool ShowSite { get; }
    }
}
