/*
 * Gives Entity Framework access to the hotel model and declares the classes it builds from query
 * results. AutoCompleteTextBox opens a HotelsEntities on each load, finds an entity set by its
 * type name in the context's metadata and queries it with Entity SQL, so each class's name and
 * property names must match the model's. Hotel keeps its region and category IDs beside their
 * names, while the other classes reach their parents through CountryRef, CityRef and CategoryRef
 * objects that hold only a nullable ID.
 */
using System.Data.Entity.Core.Objects;

namespace LorneTro.Business.Hotels
{
    /// <summary>The hotel model (Hotels.csdl, Hotels.ssdl and Hotels.msl, embedded).</summary>
    public class HotelsEntities : ObjectContext
    {
        private ObjectSet<Hotel> _hotels;

        /// <summary>
        /// The second argument is the default container name; loading Hotel's assembly registers
        /// these classes with the metadata, so queries can create instances of them.
        /// </summary>
        public HotelsEntities(string connectionString)
            : base(connectionString, "HotelsEntities")
        {
            MetadataWorkspace.LoadFromAssembly(typeof(Hotel).Assembly);
        }

        public ObjectSet<Hotel> Hotels
        {
            // Created on first use and then reused for the life of this context.
            get { return _hotels ?? (_hotels = CreateObjectSet<Hotel>("Hotels")); }
        }
    }

    public class Hotel
    {
        public int ID { get; set; }
        public string NameCN { get; set; }
        public string NameEN { get; set; }
        public string ChineseSpell { get; set; }
        public int? ProvinceID { get; set; }
        public string ProvinceName { get; set; }
        public int? CityID { get; set; }
        public string CityName { get; set; }
        public int? SectionID { get; set; }
        public string SectionName { get; set; }
        public int? ZoneID { get; set; }
        public string ZoneName { get; set; }
        public int? CategoryID { get; set; }
        public string OpenYear { get; set; }
        public string FitmentYear { get; set; }
        public string Address { get; set; }
        public int? Rank { get; set; }
        public int? RoomCount { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string WebSite { get; set; }
        public string ExtraField5 { get; set; }
    }

    public class Province
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public CountryRef Country { get; set; }
    }

    public class City
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public CountryRef Country { get; set; }
    }

    public class Section
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public CityRef City { get; set; }
    }

    public class Zone
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public CityRef City { get; set; }
    }

    public class Code
    {
        public int ID { get; set; }
        public string AssistantCode { get; set; }
        public string Name { get; set; }
        public CategoryRef Category { get; set; }
    }

    /// <summary>
    /// A nullable ID lets a row with no parent map to a reference whose ID is null.
    /// </summary>
    public class CountryRef
    {
        public int? ID { get; set; }
    }

    public class CityRef
    {
        public int? ID { get; set; }
    }

    public class CategoryRef
    {
        public int? ID { get; set; }
    }
}
