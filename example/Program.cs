// Does the host's part for PopPage: usage: Example <title> <showMail> <showSite> [back|home|mail|site]...
using System;
using System.Linq;
using Ixlerix.Template.Stubs;
using Ixlerix.Template.Views;
using Xamarin.Forms;

Device.PlatformServices = new PlatformServices();
var navigation = new NavigationPage(new ContentPage { Title = "Root" });
// args[1] and args[2] go through bool.Parse, so each must read true or false in any letter case;
// any other text throws FormatException.
var page = new PopPage(args[0], bool.Parse(args[1]), bool.Parse(args[2]));
await navigation.PushAsync(page);

var mail = page.FindByName<Label>("mail");
var site = page.FindByName<Label>("site");
// The title label is taken as the first child of the stack that holds the mail label.
var title = (Label)((StackLayout)mail.Parent).Children[0];
Console.WriteLine($"title: {title.Text}");
Console.WriteLine($"mail visible: {mail.IsVisible}");
Console.WriteLine($"site visible: {site.IsVisible}");

foreach (var tap in args.Skip(3))
{
    // Back and home map to the layout names; any other word, such as mail or site, is looked up
    // exactly as given.
    var name = tap switch { "back" => "BackLayout", "home" => "HomeLayout", _ => tap };
    var view = page.FindByName<View>(name);
    ((TapGestureRecognizer)view.GestureRecognizers[0]).SendTapped(view);
    Console.WriteLine($"tap {tap}: pages {string.Join(", ", navigation.Navigation.NavigationStack.Select(p => p.Title ?? p.GetType().Name))}");
}
