using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CRClientDB
{
    #region Metadata

    [EdmEntityTypeAttribute(NamespaceName="ProjectDBModel", Name="Proxy")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Proxy : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Proxy object.
        /// </summary>
        /// <param name="pRX_ID">Initial value of the PRX_ID property.</param>
        public static Proxy CreateProxy(global::System.Int64 pRX_ID)
        {
            Proxy proxy = new Proxy();
            proxy.PRX_ID = pRX_ID;
            return proxy;
        }

        #endregion
        #region Primitive Properties

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 PRX_ID
        {
            get
            {
                return _PRX_ID;
            }
            set
            {
                if (_PRX_ID != value)
                {
                    OnPRX_IDChanging(value);
                    ReportPropertyChanging("PRX_ID");
                    _PRX_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PRX_ID");
                    OnPRX_IDChanged();
                }
            }
        }
        private global::System.Int64 _PRX_ID;
        partial void OnPRX_IDChanging(global::System.Int64 value);
        partial void OnPRX_IDChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PRX_Address
        {
            get
            {
                return _PRX_Address;
            }
            set
            {
                OnPRX_AddressChanging(value);
                ReportPropertyChanging("PRX_Address");
                _PRX_Address = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PRX_Address");
                OnPRX_AddressChanged();
            }
        }
        private global::System.String _PRX_Address;
        partial void OnPRX_AddressChanging(global::System.String value);
        partial void OnPRX_AddressChanged();

        #endregion

    }

    #endregion
}
