using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CRClientDB
{
    #region Metadata

    [EdmEntityTypeAttribute(NamespaceName="ProjectDBModel", Name="WebSite")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class WebSite : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new WebSite object.
        /// </summary>
        /// <param name="wS_ID">Initial value of the WS_ID property.</param>
        public static WebSite CreateWebSite(global::System.Int64 wS_ID)
        {
            WebSite webSite = new WebSite();
            webSite.WS_ID = wS_ID;
            return webSite;
        }

        #endregion
        #region Primitive Properties

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 WS_ID
        {
            get
            {
                return _WS_ID;
            }
            set
            {
                if (_WS_ID != value)
                {
                    OnWS_IDChanging(value);
                    ReportPropertyChanging("WS_ID");
                    _WS_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("WS_ID");
                    OnWS_IDChanged();
                }
            }
        }
        private global::System.Int64 _WS_ID;
        partial void OnWS_IDChanging(global::System.Int64 value);
        partial void OnWS_IDChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> WS_Category
        {
            get
            {
                return _WS_Category;
            }
            set
            {
                OnWS_CategoryChanging(value);
                ReportPropertyChanging("WS_Category");
                _WS_Category = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WS_Category");
                OnWS_CategoryChanged();
            }
        }
        private Nullable<global::System.Int32> _WS_Category;
        partial void OnWS_CategoryChanging(Nullable<global::System.Int32> value);
        partial void OnWS_CategoryChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WS_Url
        {
            get
            {
                return _WS_Url;
            }
            set
            {
                OnWS_UrlChanging(value);
                ReportPropertyChanging("WS_Url");
                _WS_Url = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WS_Url");
                OnWS_UrlChanged();
            }
        }
        private global::System.String _WS_Url;
        partial void OnWS_UrlChanging(global::System.String value);
        partial void OnWS_UrlChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WS_OtherUrl
        {
            get
            {
                return _WS_OtherUrl;
            }
            set
            {
                OnWS_OtherUrlChanging(value);
                ReportPropertyChanging("WS_OtherUrl");
                _WS_OtherUrl = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WS_OtherUrl");
                OnWS_OtherUrlChanged();
            }
        }
        private global::System.String _WS_OtherUrl;
        partial void OnWS_OtherUrlChanging(global::System.String value);
        partial void OnWS_OtherUrlChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WS_Title
        {
            get
            {
                return _WS_Title;
            }
            set
            {
                OnWS_TitleChanging(value);
                ReportPropertyChanging("WS_Title");
                _WS_Title = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WS_Title");
                OnWS_TitleChanged();
            }
        }
        private global::System.String _WS_Title;
        partial void OnWS_TitleChanging(global::System.String value);
        partial void OnWS_TitleChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WS_Kind
        {
            get
            {
                return _WS_Kind;
            }
            set
            {
                OnWS_KindChanging(value);
                ReportPropertyChanging("WS_Kind");
                _WS_Kind = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WS_Kind");
                OnWS_KindChanged();
            }
        }
        private global::System.String _WS_Kind;
        partial void OnWS_KindChanging(global::System.String value);
        partial void OnWS_KindChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> WS_TimeStamp
        {
            get
            {
                return _WS_TimeStamp;
            }
            set
            {
                OnWS_TimeStampChanging(value);
                ReportPropertyChanging("WS_TimeStamp");
                _WS_TimeStamp = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WS_TimeStamp");
                OnWS_TimeStampChanged();
            }
        }
        private Nullable<global::System.DateTime> _WS_TimeStamp;
        partial void OnWS_TimeStampChanging(Nullable<global::System.DateTime> value);
        partial void OnWS_TimeStampChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> WS_LinksOKContent
        {
            get
            {
                return _WS_LinksOKContent;
            }
            set
            {
                OnWS_LinksOKContentChanging(value);
                ReportPropertyChanging("WS_LinksOKContent");
                _WS_LinksOKContent = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WS_LinksOKContent");
                OnWS_LinksOKContentChanged();
            }
        }
        private Nullable<global::System.Boolean> _WS_LinksOKContent;
        partial void OnWS_LinksOKContentChanging(Nullable<global::System.Boolean> value);
        partial void OnWS_LinksOKContentChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> WS_LinksOKSignature
        {
            get
            {
                return _WS_LinksOKSignature;
            }
            set
            {
                OnWS_LinksOKSignatureChanging(value);
                ReportPropertyChanging("WS_LinksOKSignature");
                _WS_LinksOKSignature = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WS_LinksOKSignature");
                OnWS_LinksOKSignatureChanged();
            }
        }
        private Nullable<global::System.Boolean> _WS_LinksOKSignature;
        partial void OnWS_LinksOKSignatureChanging(Nullable<global::System.Boolean> value);
        partial void OnWS_LinksOKSignatureChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> WS_PR
        {
            get
            {
                return _WS_PR;
            }
            set
            {
                OnWS_PRChanging(value);
                ReportPropertyChanging("WS_PR");
                _WS_PR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WS_PR");
                OnWS_PRChanged();
            }
        }
        private Nullable<global::System.Int32> _WS_PR;
        partial void OnWS_PRChanging(Nullable<global::System.Int32> value);
        partial void OnWS_PRChanged();
    
        #endregion
    
        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ProjectDBModel", "FK_PostWebPage_0", "PostWebPage")]
        public EntityCollection<PostWebPage> PostWebPages
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PostWebPage>("ProjectDBModel.FK_PostWebPage_0", "PostWebPage");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PostWebPage>("ProjectDBModel.FK_PostWebPage_0", "PostWebPage", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ProjectDBModel", "FK_StatusProfileWebsite_1", "StatusProfileWebsite")]
        public EntityCollection<StatusProfileWebsite> StatusProfileWebsites
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StatusProfileWebsite>("ProjectDBModel.FK_StatusProfileWebsite_1", "StatusProfileWebsite");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StatusProfileWebsite>("ProjectDBModel.FK_StatusProfileWebsite_1", "StatusProfileWebsite", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
