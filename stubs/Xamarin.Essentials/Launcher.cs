// Stand-in for Xamarin.Essentials' Launcher, which the phone's platform build carries out:
// there is no phone here, so it writes the address that it is asked to open to standard output.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Launcher
    {
        public static Task OpenAsync(Uri uri)
        {
            Console.WriteLine($"open {uri}");
            return Task.CompletedTask;
        }
    }
}
