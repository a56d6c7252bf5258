// Stand-in for the platform services that Forms.Init sets on a phone: there is no phone here,
// so actions run at once on the calling thread and named font sizes are fixed numbers.
// Members that the page's jobs do not call throw NotSupportedException.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Ixlerix.Template.Stubs
{
    public class PlatformServices : IPlatformServices
    {
        public bool IsInvokeRequired => false;

        public string RuntimePlatform => throw new NotSupportedException();

        public OSAppTheme RequestedTheme => throw new NotSupportedException();

        public void BeginInvokeOnMainThread(Action action) => action();

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 12;
                case NamedSize.Large: return 18;
                case NamedSize.Header: return 24;
                case NamedSize.Title: return 22;
                default: return 14;
            }
        }

        public Ticker CreateTicker() => throw new NotSupportedException();

        public Assembly[] GetAssemblies() => throw new NotSupportedException();

        public string GetHash(string input) => throw new NotSupportedException();

        public string GetMD5Hash(string input) => throw new NotSupportedException();

        public Color GetNamedColor(string name) => throw new NotSupportedException();

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();

        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();

        public void OpenUriAction(Uri uri) => throw new NotSupportedException();

        public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();

        public void QuitApplication() => throw new NotSupportedException();

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();
    }
}
