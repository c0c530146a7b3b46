using System;
using System.Drawing;
using GMapClient;
using RemoteDebug.DataSerial;
using RemoteDebug.Entity;

namespace Example
{
    /// <summary>
    /// Uses the libraries as the map viewer's forms do. Usage: Example [X Y [LON LAT ZOOM]]
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            ComSetting setting = ComSetting.SingleSet();
            Console.WriteLine("Lon {0} Lat {1} Zoom {2}", setting.Lon, setting.Lat, setting.Zoom);
            if (args.Length < 2)
                return;

            Point point = new Point(int.Parse(args[0]), int.Parse(args[1]));
            RectangleSizeHandle handle = new RectangleSizeHandle(new Rectangle(100, 100, 50, 40), point);
            string line = string.Format("{0} {1}", point, handle.Posization);
            Console.WriteLine("{0} {1} contains {2}", line, handle.mCursor, handle.boolContains);

            // Written to set.config by ComSetting's finalizer when the program exits.
            if (args.Length >= 5)
            {
                setting.Lon = double.Parse(args[2]);
                setting.Lat = double.Parse(args[3]);
                setting.Zoom = int.Parse(args[4]);
            }
            SetSerial.writeTxtFile("example.log", line);
        }
    }
}
