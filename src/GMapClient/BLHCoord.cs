/*
 * Stores latitude, longitude and altitude as settable double properties.
 */
namespace GMapClient
{
    public class BLHCoord
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double Altitude { get; set; }

        public BLHCoord() { }

        /// <summary>
        /// Arguments come in longitude, latitude, altitude order, unlike the property declarations.
        /// </summary>
        public BLHCoord(double Longitude,double Latitude,double Altitude)
        {
            this.Longitude = Longitude;
            this.Latitude = Latitude;
            this.Altitude = Altitude;
        }
    }
}
