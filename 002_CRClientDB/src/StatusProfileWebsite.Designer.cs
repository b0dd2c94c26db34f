using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CRClientDB
{
    #region Metadata

    [EdmEntityTypeAttribute(NamespaceName="ProjectDBModel", Name="StatusProfileWebsite")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class StatusProfileWebsite : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new StatusProfileWebsite object.
        /// </summary>
        /// <param name="sPW_ID">Initial value of the SPW_ID property.</param>
        public static StatusProfileWebsite CreateStatusProfileWebsite(global::System.Int64 sPW_ID)
        {
            StatusProfileWebsite statusProfileWebsite = new StatusProfileWebsite();
            statusProfileWebsite.SPW_ID = sPW_ID;
            return statusProfileWebsite;
        }

        #endregion
        #region Primitive Properties

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 SPW_ID
        {
            get
            {
                return _SPW_ID;
            }
            set
            {
                if (_SPW_ID != value)
                {
                    OnSPW_IDChanging(value);
                    ReportPropertyChanging("SPW_ID");
                    _SPW_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SPW_ID");
                    OnSPW_IDChanged();
                }
            }
        }
        private global::System.Int64 _SPW_ID;
        partial void OnSPW_IDChanging(global::System.Int64 value);
        partial void OnSPW_IDChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> SPW_ProfileID
        {
            get
            {
                return _SPW_ProfileID;
            }
            set
            {
                OnSPW_ProfileIDChanging(value);
                ReportPropertyChanging("SPW_ProfileID");
                _SPW_ProfileID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SPW_ProfileID");
                OnSPW_ProfileIDChanged();
            }
        }
        private Nullable<global::System.Int64> _SPW_ProfileID;
        partial void OnSPW_ProfileIDChanging(Nullable<global::System.Int64> value);
        partial void OnSPW_ProfileIDChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> SPW_WebSiteID
        {
            get
            {
                return _SPW_WebSiteID;
            }
            set
            {
                OnSPW_WebSiteIDChanging(value);
                ReportPropertyChanging("SPW_WebSiteID");
                _SPW_WebSiteID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SPW_WebSiteID");
                OnSPW_WebSiteIDChanged();
            }
        }
        private Nullable<global::System.Int64> _SPW_WebSiteID;
        partial void OnSPW_WebSiteIDChanging(Nullable<global::System.Int64> value);
        partial void OnSPW_WebSiteIDChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SPW_Status
        {
            get
            {
                return _SPW_Status;
            }
            set
            {
                OnSPW_StatusChanging(value);
                ReportPropertyChanging("SPW_Status");
                _SPW_Status = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SPW_Status");
                OnSPW_StatusChanged();
            }
        }
        private global::System.String _SPW_Status;
        partial void OnSPW_StatusChanging(global::System.String value);
        partial void OnSPW_StatusChanged();

        #endregion
    
        #region Navigation Properties

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ProjectDBModel", "FK_StatusProfileWebsite_1", "WebSite")]
        public WebSite WebSite
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WebSite>("ProjectDBModel.FK_StatusProfileWebsite_1", "WebSite").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WebSite>("ProjectDBModel.FK_StatusProfileWebsite_1", "WebSite").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<WebSite> WebSiteReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WebSite>("ProjectDBModel.FK_StatusProfileWebsite_1", "WebSite");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<WebSite>("ProjectDBModel.FK_StatusProfileWebsite_1", "WebSite", value);
                }
            }
        }

        #endregion

    }

    #endregion
}
