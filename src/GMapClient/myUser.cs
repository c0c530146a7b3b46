/*
 * Holds process-wide state in static fields that any code can read and overwrite. The fields cover
 * the output selection size, Baidu map flags, download corner coordinates and pixel positions
 * (kept as strings), selection rectangle bounds and centre, and running longitude and latitude
 * limits.
 */
namespace GMapClient
{

    public static class myuser
    {
        public static double OutPutSelectmwidth = 0.0;
        public static double OutPutSelectmheight = 0.0;
        public static bool IsBaiDuMap = false;
        public static string DownLoadLngstart;
        public static string DownLoadLatstart;
        public static string DownLoadLngend;
        public static string DownLoadLatend;
        public static string DownLoadPixelstart_x;
        public static string DownLoadPixelstart_y;
        public static string DownLoadPixelend_x;
        public static string DownLoadPixelend_y;
        public static string BaiduZoom;
        public static bool BaiduRepaint;
        public static double Left;
        public static double Right;
        public static double Top;
        public static double Bottom;
        public static double BaiduRecwidth;
        public static double BaiduRecHeigth;
        public static double BaiduRecCenterLng;
        public static double BaiduRecCenterLat;
        public static bool BaiduSelectScreen;
        public static bool CloseFormDownLoad;
        public static double pp_MaxLon;
        /// <summary>
        /// The minimum longitude starts at 180 and the minimum latitude at 90, the top of each
        /// range, while the maximum fields start at 0.
        /// </summary>
        public static double pp_MinLon = 180;
        public static double pp_MaxLat;
        public static double pp_MinLat = 90;
        public static bool BaiduBoundaryClose;
    }
}
