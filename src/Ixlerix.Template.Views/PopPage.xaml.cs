/*
 * Shows a full-screen popup page with its navigation bar hidden and a view model built from the
 * caller's title and show flags. Tapping the back or home area closes the page by popping it off
 * the navigation stack, so it must have been pushed rather than shown modally. Tapping the mail or
 * site element opens an external link through the platform launcher.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials; 


namespace Ixlerix.Template.Views
{
    [XamlCompilation (XamlCompilationOptions.Compile)]

    public partial class PopPage : ContentPage
    {
            PopUpViewModel viewModel;

            public PopPage(string title, bool showMail, bool showSite)
        {
                InitializeComponent();

                NavigationPage.SetHasNavigationBar(this, false);

                // The view model is given this page itself, and the same instance becomes the
                // binding context for the XAML.
                this.BindingContext = viewModel = new PopUpViewModel(this, title, showMail, showSite);

                // Handle TAP event for close page
                TapGestureRecognizer tg = new TapGestureRecognizer();
                // The back and home areas share one handler, so both close the page.
                tg.Tapped += Back_Tapped;
                this.BackLayout.GestureRecognizers.Add(tg);

                TapGestureRecognizer th = new TapGestureRecognizer();
                th.Tapped += Back_Tapped;
                this.HomeLayout.GestureRecognizers.Add(th);

                TapGestureRecognizer ta = new TapGestureRecognizer();
                ta.Tapped += Mail_Tapped;
                this.mail.GestureRecognizers.Add(ta);

                TapGestureRecognizer ts = new TapGestureRecognizer();
                ts.Tapped += Site_Tapped;
                this.site.GestureRecognizers.Add(ts);
            }
            private void Site_Tapped(object sender, EventArgs e)
            {
                // The launcher passes the URI to the operating system, which picks the browser.
                Launcher.OpenAsync(new Uri("http://www.demo-site.example"));
            }

            private void Mail_Tapped(object sender, EventArgs e)
            {
                // The mailto scheme makes the system open its default mail app, addressed to this
                // recipient.
                Launcher.OpenAsync(new Uri(@"mailto:info@contact-mail.example"));
            }
            private void Back_Tapped(object sender, EventArgs e)
            {
                // --- Chiudo la PopUp ---
                Navigation.PopAsync();
            }
        }
}
