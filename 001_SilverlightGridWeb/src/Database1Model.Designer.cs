using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace SilverlightGrid.Web
{
    #region Contexts
    
    public class Database1Entities : ObjectContext
    {
        #region Constructors
        /// <summary>
        /// Initializes a new Database1Entities object using the connection string found in the 'Database1Entities' section of the application configuration file.
        /// </summary>
        public Database1Entities() : base("name=Database1Entities", "Database1Entities")
        {
        }
    
        /// <summary>
        /// Initialize a new Database1Entities object.
        /// </summary>
        public Database1Entities(string connectionString) : base(connectionString, "Database1Entities")
        {
        }
    
        /// <summary>
        /// Initialize a new Database1Entities object.
        /// </summary>
        public Database1Entities(EntityConnection connection) : base(connection, "Database1Entities")
        {
        }
        #endregion
        #region ObjectSet Properties
        public ObjectQuery<Table1> Table1
        {
            get
            {
                if ((_Table1 == null))
                {
                    _Table1 = CreateQuery<Table1>("[Table1]", new ObjectParameter[0]);
                }
                return _Table1;
            }
        }
        private ObjectQuery<Table1> _Table1;
        #endregion
        #region AddTo Methods
        /// <summary>
        /// Adds a new object to the Table1 EntitySet.
        /// </summary>
        public void AddToTable1(Table1 table1)
        {
            base.AddObject("Table1", table1);
        }
    
        #endregion
    }
    

    #endregion
    
    #region Entities
    
    [EdmEntityTypeAttribute(NamespaceName="Database1Model", Name="Table1")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(Table1.Table1Metadata))]
    public class Table1 : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Table1 object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static Table1 CreateTable1(global::System.Int32 id)
        {
            Table1 table1 = new Table1();
            table1.ID = id;
            return table1;
        }

        #endregion
        #region Primitive Properties
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                ReportPropertyChanging("ID");
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
            }
        }
        private int _ID;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        #endregion

        #region Nested type to support metadata attributes for properties
        internal sealed class Table1Metadata
        {
            public global::System.Int32 ID;
            public global::System.String Name;
            public System.Data.Entity.EntityState EntityState;
            // Metadata classes are not meant to be instantiated.
            private Table1Metadata()
            {
            }
        }

        #endregion
    }
    

    #endregion
    
}
