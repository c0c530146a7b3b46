/*
 * Keeps one shared map setting of longitude, latitude and zoom. It is loaded from
 * DataSerial.SetSerial on first access and written back when finalized.
 */
namespace RemoteDebug.Entity
{
    public class ComSetting
    {
   　　　　 private static ComSetting comSetting ;
        /// <summary>
        /// Creates the instance on the first call and fills it through readSetting. Later calls
        /// return that same object.
        /// </summary>
        public static ComSetting SingleSet()
        {
           　　　　if (comSetting == null )
                 {
              　　　　  comSetting = new ComSetting ();
                        DataSerial.SetSerial.readSetting(ref comSetting);
              　　　　}
               　　　 return comSetting ;
          }


        private ComSetting()
        {
            
        }
        public double Lon
        {
            get;
            set;
        }
        public double Lat
        {
            get;
            set;
        }
        public int Zoom
        {
            get;
            set;
        }   
        /// <summary>
        /// Writes the static instance back to storage.
        /// </summary>
        ~ComSetting()
        {
            RemoteDebug.DataSerial.SetSerial.writeSetting(comSetting);
        }
    }
}
