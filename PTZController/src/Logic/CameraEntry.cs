/*
 * Holds one camera's connection settings: a name, manufacturer, address, port and login
 * credentials. Each value is a plain get/set over a private field, with no checks.
 */
namespace PTZController.Logic
{
    public class CameraEntry
    {
        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _manufacturer;
        public string Manufacturer
        {
            get { return _manufacturer; }
            set { _manufacturer = value; }
        }

        private string _address;
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }
        
        /// <summary>
        /// A new entry keeps port 80 until a caller assigns another; the setter accepts any int,
        /// including zero or negative.
        /// </summary>
        private int _port = 80;
        public int Port
        {
            get { return _port; }
            set { _port = value; }
        }

        private string _userName;
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        private string _password;
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }
    }
}
