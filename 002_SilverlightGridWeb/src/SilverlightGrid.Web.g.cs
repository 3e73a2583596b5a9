namespace SilverlightGrid.Web {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Windows.Ria.Data;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SilverlightGrid.Web")]
    public sealed class Table1 : System.Windows.Ria.Data.Entity
    {
        private int _id;
        
        private string _name;
        
        [DataMemberAttribute()]
        [KeyAttribute()]
        public int ID {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.ValidateProperty("ID", value);
                    this.RaiseDataMemberChanging("ID");
                    this._id = value;
                    this.RaiseDataMemberChanged("ID");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.ValidateProperty("Name", value);
                    this.RaiseDataMemberChanging("Name");
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        public override object GetIdentity() {
            return _id;
        }
    }
}
