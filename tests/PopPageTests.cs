/*
 * Checks PopPage on a fresh navigation stack: its title and label visibility follow its
 * constructor, tapping the back or home layout pops it, and tapping mail or site passes an address
 * to Launcher, which writes it to standard output. The test class also checks that both images are
 * embedded resources. Push builds the stack for each test, and Tap fires the first tap recognizer
 * of a named view.
 */
using System;
using System.IO;
using Ixlerix.Template.Images;
using Ixlerix.Template.Stubs;
using Ixlerix.Template.Views;
using Xamarin.Forms;
using Xunit;

public class PopPageTests
{
    static (NavigationPage, PopPage) Push(bool showMail, bool showSite)
    {
        Device.PlatformServices = new PlatformServices();
        var navigation = new NavigationPage(new ContentPage());
        var page = new PopPage("About us", showMail, showSite);
        // Wait blocks so that the page is on the stack before the test reads or taps it.
        navigation.PushAsync(page).Wait();
        return (navigation, page);
    }

    static void Tap(PopPage page, string name)
    {
        var view = page.FindByName<View>(name);
        ((TapGestureRecognizer)view.GestureRecognizers[0]).SendTapped(view);
    }

    [Fact]
    public void ShowsTitleAndLabelsAsAsked()
    {
        var (_, page) = Push(true, false);
        var mail = page.FindByName<Label>("mail");
        Assert.Equal("About us", ((Label)((StackLayout)mail.Parent).Children[0]).Text);
        Assert.True(mail.IsVisible);
        Assert.False(page.FindByName<Label>("site").IsVisible);
    }

    [Theory]
    [InlineData("BackLayout")]
    [InlineData("HomeLayout")]
    public void BackAndHomePopThePage(string name)
    {
        var (navigation, page) = Push(true, true);
        Tap(page, name);
        Assert.Single(navigation.Navigation.NavigationStack);
    }

    [Theory]
    [InlineData("mail", "open mailto:info@contact-mail.example")]
    [InlineData("site", "open http://www.demo-site.example/")]
    public void LinksOpenTheirAddresses(string name, string expected)
    {
        var (_, page) = Push(true, true);
        var output = new StringWriter();
        // Output is captured because Launcher writes the address it gets; Trim drops the trailing
        // newline.
        Console.SetOut(output);
        Tap(page, name);
        Assert.Equal(expected, output.ToString().Trim());
    }

    [Fact]
    public void ImagesAreFoundThroughEmbeddedImages()
    {
        var assembly = typeof(EmbeddedImages).Assembly;
        // Resource names are the namespace plus the file name, with its case.
        Assert.NotNull(assembly.GetManifestResourceStream("Ixlerix.Template.Images.back.png"));
        Assert.NotNull(assembly.GetManifestResourceStream("Ixlerix.Template.Images.Home.png"));
    }
}
