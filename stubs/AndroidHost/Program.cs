// Stand-in for the phone the app runs on: the Android system starts the app, the screen shows its pages on the
// standard output, and the user's fingers come as lines on the standard input.
using System;

namespace AndroidHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // The screen takes the standard output; what the app writes to the console goes to the error output.
            var display = Console.Out;
            Console.SetOut(Console.Error);
            var serverUrl = Array.IndexOf(args, "--server-url");

            // Each --device KIND:ID puts a device stand-in in range before the app starts.
            for (int i = 0; i + 1 < args.Length; i++)
                if (args[i] == "--device" && args[i + 1].Split(':', 2) is [var kind, var id])
                    DeviceStandIns.Devices.Register(kind, id);

            var phone = new AndroidSystem();
            phone.Start(serverUrl >= 0 && serverUrl + 1 < args.Length ? args[serverUrl + 1] : null);
            using (var screen = new Screen(Xamarin.Forms.Application.Current, display))
                new Fingers(screen, phone).Run(Console.In, Console.IsInputRedirected);
            phone.Close();
            return 0;
        }
    }
}
