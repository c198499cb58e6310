namespace LorneTro.Configuration
{
    /// <summary>The connection strings of App.config.</summary>
    public static class ConfigurationManager
    {
        /// <summary>The call-record database.</summary>
        public static string ServerExternalCDRConnString
        {
            get { return Get("ServerExternalCDRConnString"); }
        }

        /// <summary>The Entity Framework connection string of the orders database.</summary>
        public static string CardEntitesConnString
        {
            get { return Get("CardEntitesConnString"); }
        }

        /// <summary>The Entity Framework connection string of the hotel model.</summary>
        public static string HotelEntityConnString
        {
            get { return Get("HotelEntityConnString"); }
        }

        private static string Get(string name)
        {
            return System.Configuration.ConfigurationManager.ConnectionStrings[name].ConnectionString;
        }
    }
}
