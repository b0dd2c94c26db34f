/*
 * Maps a local database onto Entity Framework objects. One context exposes a queryable,
 * change-tracked set per table, and five entity classes carry the columns and links for keywords,
 * messages, keyword-to-page links, posted pages and project pages. Callers create a context, then
 * read or add entities through its sets, change properties, and save through the base
 * ObjectContext. Each property setter reports its change so the context's tracker knows what to
 * write. Navigation properties resolve links through the relationship manager by relationship and
 * role name, and because every constructor turns lazy loading on, reading a link on a tracked
 * entity can query the database on first access.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmSchemaAttribute()]
#region EDM Relationship Metadata

[assembly: EdmRelationshipAttribute("ProjectDBModel", "FK_PageKeywordConnection_0", "ProjectPage", RelationshipMultiplicity.ZeroOrOne, typeof(CRClientDB.ProjectPage), "PageKeywordConnection", RelationshipMultiplicity.Many, typeof(CRClientDB.PageKeywordConnection), true)]
[assembly: EdmRelationshipAttribute("ProjectDBModel", "FK_PageKeywordConnection_1", "Keywords", RelationshipMultiplicity.ZeroOrOne, typeof(CRClientDB.Keyword), "PageKeywordConnection", RelationshipMultiplicity.Many, typeof(CRClientDB.PageKeywordConnection), true)]
[assembly: EdmRelationshipAttribute("ProjectDBModel", "FK_PostWebPage_0", "WebSite", RelationshipMultiplicity.ZeroOrOne, typeof(CRClientDB.WebSite), "PostWebPage", RelationshipMultiplicity.Many, typeof(CRClientDB.PostWebPage), true)]
[assembly: EdmRelationshipAttribute("ProjectDBModel", "FK_PostWebPage_1", "Messages", RelationshipMultiplicity.ZeroOrOne, typeof(CRClientDB.Message), "PostWebPage", RelationshipMultiplicity.Many, typeof(CRClientDB.PostWebPage), true)]
[assembly: EdmRelationshipAttribute("ProjectDBModel", "FK_StatusProfileWebsite_1", "WebSite", RelationshipMultiplicity.ZeroOrOne, typeof(CRClientDB.WebSite), "StatusProfileWebsite", RelationshipMultiplicity.Many, typeof(CRClientDB.StatusProfileWebsite), true)]

#endregion

namespace CRClientDB
{
    #region Contexts
    
    public partial class ProjectDBEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new ProjectDBEntities object using the connection string found in the 'ProjectDBEntities' section of the application configuration file.
        /// </summary>
        public ProjectDBEntities() : base("name=ProjectDBEntities", "ProjectDBEntities")
        {
            // With lazy loading on, a navigation property such as PageKeywordConnection.Keyword
            // fetches its target the first time it is read on a tracked entity. Without this line,
            // those reads return null or an empty collection until the caller loads them
            // explicitly or includes them in the query.
            this.ContextOptions.LazyLoadingEnabled = true;
            // Runs last, after the option above is set, so an implementation in another part of
            // this partial class sees the final options. With no implementation, the compiler
            // removes the call.
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new ProjectDBEntities object.
        /// </summary>
        public ProjectDBEntities(string connectionString) : base(connectionString, "ProjectDBEntities")
        {
            // The string goes unchanged to ObjectContext, so it may be a full entity connection
            // string naming metadata, provider and store connection, or a "name=" reference into
            // the configuration file as the parameterless constructor uses. The same lazy loading
            // and hook steps follow so all constructors behave alike.
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new ProjectDBEntities object.
        /// </summary>
        public ProjectDBEntities(EntityConnection connection) : base(connection, "ProjectDBEntities")
        {
            // Uses the caller's EntityConnection instead of building one from a string. The two
            // lines below match the other constructors, so a context is configured the same way
            // whichever constructor made it.
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
        #endregion
        #region Partial Methods
    
        /// <summary>
        /// Declared without a body, so another part of this partial class may implement it to run
        /// per-context setup. Each constructor calls it after setting options.
        /// </summary>
        partial void OnContextCreated();
    
        #endregion
    
        #region ObjectSet Properties
        
        /// <summary>
        /// The set is created on first read and kept in the field below for the life of this
        /// context, so every later read returns the same ObjectSet. The name passed to
        /// CreateObjectSet is the entity set name, and it must equal the name AddToKeywords passes
        /// to AddObject.
        /// </summary>
        public ObjectSet<Keyword> Keywords
        {
            get
            {
                // A null field means this context has not read the set yet. After the first read
                // the field is never cleared.
                if ((_Keywords == null))
                {
                    _Keywords = base.CreateObjectSet<Keyword>("Keywords");
                }
                return _Keywords;
            }
        }
        /// <summary>
        /// Backing field for Keywords. It stays null until the property is first read.
        /// </summary>
        private ObjectSet<Keyword> _Keywords;
    
        /// <summary>
        /// Same first-read caching as Keywords, for Message entities under the set name "Messages".
        /// </summary>
        public ObjectSet<Message> Messages
        {
            get
            {
                if ((_Messages == null))
                {
                    _Messages = base.CreateObjectSet<Message>("Messages");
                }
                return _Messages;
            }
        }
        private ObjectSet<Message> _Messages;
    
        /// <summary>
        /// Set of link rows between keywords and project pages. Each row is reachable from both
        /// ends through the navigation properties on Keyword and ProjectPage.
        /// </summary>
        public ObjectSet<PageKeywordConnection> PageKeywordConnections
        {
            get
            {
                if ((_PageKeywordConnections == null))
                {
                    _PageKeywordConnections = base.CreateObjectSet<PageKeywordConnection>("PageKeywordConnections");
                }
                return _PageKeywordConnections;
            }
        }
        private ObjectSet<PageKeywordConnection> _PageKeywordConnections;
    
        /// <summary>
        /// Set of posted pages. Each one can point to a Message and a WebSite through its
        /// navigation properties.
        /// </summary>
        public ObjectSet<PostWebPage> PostWebPages
        {
            get
            {
                if ((_PostWebPages == null))
                {
                    _PostWebPages = base.CreateObjectSet<PostWebPage>("PostWebPages");
                }
                return _PostWebPages;
            }
        }
        private ObjectSet<PostWebPage> _PostWebPages;
    
        /// <summary>
        /// Set of project pages. Their keyword links come back through PageKeywordConnections on
        /// each page.
        /// </summary>
        public ObjectSet<ProjectPage> ProjectPages
        {
            get
            {
                if ((_ProjectPages == null))
                {
                    _ProjectPages = base.CreateObjectSet<ProjectPage>("ProjectPages");
                }
                return _ProjectPages;
            }
        }
        private ObjectSet<ProjectPage> _ProjectPages;
    
        /// <summary>
        /// The set name "Proxies" is the plural entity set name for the Proxy type. The same string
        /// appears in AddToProxies.
        /// </summary>
        public ObjectSet<Proxy> Proxies
        {
            get
            {
                if ((_Proxies == null))
                {
                    _Proxies = base.CreateObjectSet<Proxy>("Proxies");
                }
                return _Proxies;
            }
        }
        private ObjectSet<Proxy> _Proxies;
    
        /// <summary>
        /// Set for StatusProfileWebsite entities. It is created and cached the same way as the
        /// others, keyed by the name "StatusProfileWebsites".
        /// </summary>
        public ObjectSet<StatusProfileWebsite> StatusProfileWebsites
        {
            get
            {
                if ((_StatusProfileWebsites == null))
                {
                    _StatusProfileWebsites = base.CreateObjectSet<StatusProfileWebsite>("StatusProfileWebsites");
                }
                return _StatusProfileWebsites;
            }
        }
        private ObjectSet<StatusProfileWebsite> _StatusProfileWebsites;
    
        /// <summary>
        /// Set for UserProfile entities, cached in _UserProfiles after the first read.
        /// </summary>
        public ObjectSet<UserProfile> UserProfiles
        {
            get
            {
                if ((_UserProfiles == null))
                {
                    _UserProfiles = base.CreateObjectSet<UserProfile>("UserProfiles");
                }
                return _UserProfiles;
            }
        }
        private ObjectSet<UserProfile> _UserProfiles;
    
        /// <summary>
        /// Set for WebSite entities. PostWebPage.WebSite resolves to entities of this type.
        /// </summary>
        public ObjectSet<WebSite> WebSites
        {
            get
            {
                if ((_WebSites == null))
                {
                    _WebSites = base.CreateObjectSet<WebSite>("WebSites");
                }
                return _WebSites;
            }
        }
        private ObjectSet<WebSite> _WebSites;
        #endregion
    
        #region AddTo Methods
        
        /// <summary>
        /// Deprecated Method for adding a new object to the Keywords EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToKeywords(Keyword keyword)
        {
            // AddObject puts the keyword, and any related entities it reaches that the context
            // does not track yet, into the Added state under the Keywords set. Nothing is written
            // until the context is saved, and the set name string must match the one used by the
            // Keywords property.
            base.AddObject("Keywords", keyword);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Messages EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMessages(Message message)
        {
            // Adds to the Messages set by name. PostWebPages already in message.PostWebPages and
            // not yet tracked are added with it.
            base.AddObject("Messages", message);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PageKeywordConnections EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPageKeywordConnections(PageKeywordConnection pageKeywordConnection)
        {
            // Adds a link row. The Keyword and ProjectPage it points to are added as well if they
            // are not yet tracked.
            base.AddObject("PageKeywordConnections", pageKeywordConnection);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PostWebPages EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPostWebPages(PostWebPage postWebPage)
        {
            // Adds a posted page under the PostWebPages set name.
            base.AddObject("PostWebPages", postWebPage);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ProjectPages EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToProjectPages(ProjectPage projectPage)
        {
            // Adds a project page under the ProjectPages set name.
            base.AddObject("ProjectPages", projectPage);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Proxies EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToProxies(Proxy proxy)
        {
            // The set name here must match the one the Proxies property passes to CreateObjectSet.
            base.AddObject("Proxies", proxy);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the StatusProfileWebsites EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStatusProfileWebsites(StatusProfileWebsite statusProfileWebsite)
        {
            // Adds under the StatusProfileWebsites set name.
            base.AddObject("StatusProfileWebsites", statusProfileWebsite);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the UserProfiles EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUserProfiles(UserProfile userProfile)
        {
            // Adds under the UserProfiles set name.
            base.AddObject("UserProfiles", userProfile);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the WebSites EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToWebSites(WebSite webSite)
        {
            // Adds a WebSite, which posted pages can then reference through PostWebPage.WebSite.
            base.AddObject("WebSites", webSite);
        }

        #endregion
    }
    

    #endregion
    
    #region Entities
    
    [EdmEntityTypeAttribute(NamespaceName="ProjectDBModel", Name="Keyword")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Keyword : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Keyword object.
        /// </summary>
        /// <param name="kW_ID">Initial value of the KW_ID property.</param>
        public static Keyword CreateKeyword(global::System.Int64 kW_ID)
        {
            // Sets only the key, so KW_keyword and KW_PageID stay null. The key goes through the
            // KW_ID setter: CreateKeyword(0) equals the field's default of 0 and raises no change
            // events, while CreateKeyword(7) raises them once.
            Keyword keyword = new Keyword();
            keyword.KW_ID = kW_ID;
            return keyword;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// KW_ID is the entity key. The attribute marks it as key and non-nullable, so the context
        /// identifies a Keyword by this value alone.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 KW_ID
        {
            get
            {
                return _KW_ID;
            }
            set
            {
                // Assigning the current key is a no-op with no notifications. The non-key setters
                // below have no such check and report a change even when the new value equals the
                // old one.
                if (_KW_ID != value)
                {
                    OnKW_IDChanging(value);
                    // Order matters here. The Changing hook and ReportPropertyChanging run while
                    // the field still holds the old value, so listeners and the tracker see the
                    // original, and ReportPropertyChanged and the Changed hook run only after the
                    // store.
                    ReportPropertyChanging("KW_ID");
                    // For a non-nullable Int64, SetValidValue returns the value as given.
                    _KW_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("KW_ID");
                    OnKW_IDChanged();
                }
            }
        }
        private global::System.Int64 _KW_ID;
        /// <summary>
        /// The two partial hooks let another part of the class react before and after a key change.
        /// Unimplemented hooks are removed by the compiler.
        /// </summary>
        partial void OnKW_IDChanging(global::System.Int64 value);
        partial void OnKW_IDChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KW_keyword
        {
            get
            {
                return _KW_keyword;
            }
            set
            {
                // No equality check, so assigning the same text still raises both notifications
                // and calls both hooks.
                OnKW_keywordChanging(value);
                ReportPropertyChanging("KW_keyword");
                // Passing true permits null, matching IsNullable=true on the attribute. With
                // false, a null assignment would throw instead of being stored.
                _KW_keyword = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KW_keyword");
                OnKW_keywordChanged();
            }
        }
        private global::System.String _KW_keyword;
        partial void OnKW_keywordChanging(global::System.String value);
        partial void OnKW_keywordChanged();
    
        /// <summary>
        /// Nullable Int32 in the model, so null is a valid value and is stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> KW_PageID
        {
            get
            {
                return _KW_PageID;
            }
            set
            {
                OnKW_PageIDChanging(value);
                ReportPropertyChanging("KW_PageID");
                _KW_PageID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KW_PageID");
                OnKW_PageIDChanged();
            }
        }
        private Nullable<global::System.Int32> _KW_PageID;
        partial void OnKW_PageIDChanging(Nullable<global::System.Int32> value);
        partial void OnKW_PageIDChanged();

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// Many side of FK_PageKeywordConnection_1 seen from a Keyword.
        /// PageKeywordConnection.Keyword reads the same relationship from the other end under role
        /// Keywords, so adding a connection here sets its Keyword and the reverse. XmlIgnore and
        /// SoapIgnore keep it out of XML and SOAP output, while DataMember keeps it in
        /// data-contract output, where IsReference on the class lets the
        /// keyword-to-connection-to-keyword cycle serialize once.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ProjectDBModel", "FK_PageKeywordConnection_1", "PageKeywordConnection")]
        public EntityCollection<PageKeywordConnection> PageKeywordConnections
        {
            get
            {
                // On a tracked Keyword with lazy loading on, the first read loads the matching
                // connection rows. On a detached Keyword it returns only what was added in memory.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PageKeywordConnection>("ProjectDBModel.FK_PageKeywordConnection_1", "PageKeywordConnection");
            }
            set
            {
                // A null value is ignored rather than clearing the links. A non-null collection is
                // attached as this end of the relationship, which is how a deserializer hands back
                // the collection it built.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PageKeywordConnection>("ProjectDBModel.FK_PageKeywordConnection_1", "PageKeywordConnection", value);
                }
            }
        }

        #endregion
    }
    
    [EdmEntityTypeAttribute(NamespaceName="ProjectDBModel", Name="Message")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Message : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Message object.
        /// </summary>
        /// <param name="mSG_ID">Initial value of the MSG_ID property.</param>
        public static Message CreateMessage(global::System.Int64 mSG_ID)
        {
            // Only MSG_ID is set. Subject, signature, category, tags, both kinds, content and
            // summary all start null.
            Message message = new Message();
            message.MSG_ID = mSG_ID;
            return message;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// MSG_ID is the entity key and may not be null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 MSG_ID
        {
            get
            {
                return _MSG_ID;
            }
            set
            {
                // Same no-op-on-equal guard as the other keys, so CreateMessage(0) raises no
                // events.
                if (_MSG_ID != value)
                {
                    OnMSG_IDChanging(value);
                    ReportPropertyChanging("MSG_ID");
                    _MSG_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MSG_ID");
                    OnMSG_IDChanged();
                }
            }
        }
        private global::System.Int64 _MSG_ID;
        partial void OnMSG_IDChanging(global::System.Int64 value);
        partial void OnMSG_IDChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MSG_Subject
        {
            get
            {
                return _MSG_Subject;
            }
            set
            {
                OnMSG_SubjectChanging(value);
                ReportPropertyChanging("MSG_Subject");
                // Null is permitted, as for every string column in this model.
                _MSG_Subject = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MSG_Subject");
                OnMSG_SubjectChanged();
            }
        }
        private global::System.String _MSG_Subject;
        partial void OnMSG_SubjectChanging(global::System.String value);
        partial void OnMSG_SubjectChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MSG_Signature
        {
            get
            {
                return _MSG_Signature;
            }
            set
            {
                OnMSG_SignatureChanging(value);
                ReportPropertyChanging("MSG_Signature");
                // Stored as given. The setter applies no length or format rule.
                _MSG_Signature = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MSG_Signature");
                OnMSG_SignatureChanged();
            }
        }
        private global::System.String _MSG_Signature;
        partial void OnMSG_SignatureChanging(global::System.String value);
        partial void OnMSG_SignatureChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MSG_Category
        {
            get
            {
                return _MSG_Category;
            }
            set
            {
                OnMSG_CategoryChanging(value);
                ReportPropertyChanging("MSG_Category");
                // Category is a free string here, and no list of allowed values is enforced in
                // this setter.
                _MSG_Category = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MSG_Category");
                OnMSG_CategoryChanged();
            }
        }
        private global::System.String _MSG_Category;
        partial void OnMSG_CategoryChanging(global::System.String value);
        partial void OnMSG_CategoryChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MSG_Tags
        {
            get
            {
                return _MSG_Tags;
            }
            set
            {
                OnMSG_TagsChanging(value);
                ReportPropertyChanging("MSG_Tags");
                // Tags are kept as one string. Any splitting into separate tags happens elsewhere
                // if at all.
                _MSG_Tags = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MSG_Tags");
                OnMSG_TagsChanged();
            }
        }
        private global::System.String _MSG_Tags;
        partial void OnMSG_TagsChanging(global::System.String value);
        partial void OnMSG_TagsChanged();
    
        /// <summary>
        /// Nullable Int32 with no range check, so any Int32 or null is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> MSG_TargetKind
        {
            get
            {
                return _MSG_TargetKind;
            }
            set
            {
                OnMSG_TargetKindChanging(value);
                ReportPropertyChanging("MSG_TargetKind");
                _MSG_TargetKind = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MSG_TargetKind");
                OnMSG_TargetKindChanged();
            }
        }
        private Nullable<global::System.Int32> _MSG_TargetKind;
        partial void OnMSG_TargetKindChanging(Nullable<global::System.Int32> value);
        partial void OnMSG_TargetKindChanged();
    
        /// <summary>
        /// Same as MSG_TargetKind: any Int32 or null passes through SetValidValue unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> MSG_MessageKind
        {
            get
            {
                return _MSG_MessageKind;
            }
            set
            {
                OnMSG_MessageKindChanging(value);
                ReportPropertyChanging("MSG_MessageKind");
                _MSG_MessageKind = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MSG_MessageKind");
                OnMSG_MessageKindChanged();
            }
        }
        private Nullable<global::System.Int32> _MSG_MessageKind;
        partial void OnMSG_MessageKindChanging(Nullable<global::System.Int32> value);
        partial void OnMSG_MessageKindChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MSG_Content
        {
            get
            {
                return _MSG_Content;
            }
            set
            {
                OnMSG_ContentChanging(value);
                ReportPropertyChanging("MSG_Content");
                // Content is stored unchanged and may be null.
                _MSG_Content = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MSG_Content");
                OnMSG_ContentChanged();
            }
        }
        private global::System.String _MSG_Content;
        partial void OnMSG_ContentChanging(global::System.String value);
        partial void OnMSG_ContentChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MSG_Summary
        {
            get
            {
                return _MSG_Summary;
            }
            set
            {
                OnMSG_SummaryChanging(value);
                ReportPropertyChanging("MSG_Summary");
                // Summary is stored unchanged and may be null.
                _MSG_Summary = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MSG_Summary");
                OnMSG_SummaryChanged();
            }
        }
        private global::System.String _MSG_Summary;
        partial void OnMSG_SummaryChanging(global::System.String value);
        partial void OnMSG_SummaryChanged();

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// Many side of FK_PostWebPage_1 from a Message. Each PostWebPage in it names this message
        /// through its Message property under role Messages.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ProjectDBModel", "FK_PostWebPage_1", "PostWebPage")]
        public EntityCollection<PostWebPage> PostWebPages
        {
            get
            {
                // With lazy loading on and this message tracked, the first read queries the posted
                // pages that reference it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PostWebPage>("ProjectDBModel.FK_PostWebPage_1", "PostWebPage");
            }
            set
            {
                // Null is ignored. A non-null collection becomes this end of FK_PostWebPage_1.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PostWebPage>("ProjectDBModel.FK_PostWebPage_1", "PostWebPage", value);
                }
            }
        }

        #endregion
    }
    
    [EdmEntityTypeAttribute(NamespaceName="ProjectDBModel", Name="PageKeywordConnection")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PageKeywordConnection : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new PageKeywordConnection object.
        /// </summary>
        /// <param name="pGKW_ID">Initial value of the PGKW_ID property.</param>
        public static PageKeywordConnection CreatePageKeywordConnection(global::System.Int64 pGKW_ID)
        {
            // Creates a link row holding only PGKW_ID. The keyword and page it joins are attached
            // afterwards through the Keyword and ProjectPage properties.
            PageKeywordConnection pageKeywordConnection = new PageKeywordConnection();
            pageKeywordConnection.PGKW_ID = pGKW_ID;
            return pageKeywordConnection;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// PGKW_ID is the key of the link row itself, not of the keyword or page it joins.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 PGKW_ID
        {
            get
            {
                return _PGKW_ID;
            }
            set
            {
                // Equal values skip all notifications, as in the other key setters.
                if (_PGKW_ID != value)
                {
                    OnPGKW_IDChanging(value);
                    ReportPropertyChanging("PGKW_ID");
                    _PGKW_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PGKW_ID");
                    OnPGKW_IDChanged();
                }
            }
        }
        private global::System.Int64 _PGKW_ID;
        partial void OnPGKW_IDChanging(global::System.Int64 value);
        partial void OnPGKW_IDChanged();
    
        /// <summary>
        /// Nullable Int64, the same type as Keyword.KW_ID. Null is allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> PGKW_KWID
        {
            get
            {
                return _PGKW_KWID;
            }
            set
            {
                OnPGKW_KWIDChanging(value);
                ReportPropertyChanging("PGKW_KWID");
                _PGKW_KWID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PGKW_KWID");
                OnPGKW_KWIDChanged();
            }
        }
        private Nullable<global::System.Int64> _PGKW_KWID;
        partial void OnPGKW_KWIDChanging(Nullable<global::System.Int64> value);
        partial void OnPGKW_KWIDChanged();
    
        /// <summary>
        /// Nullable Int64, the same type as ProjectPage.PP_ID. Null is allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> PGKW_PGID
        {
            get
            {
                return _PGKW_PGID;
            }
            set
            {
                OnPGKW_PGIDChanging(value);
                ReportPropertyChanging("PGKW_PGID");
                _PGKW_PGID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PGKW_PGID");
                OnPGKW_PGIDChanged();
            }
        }
        private Nullable<global::System.Int64> _PGKW_PGID;
        partial void OnPGKW_PGIDChanging(Nullable<global::System.Int64> value);
        partial void OnPGKW_PGIDChanged();

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// Single-valued end of FK_PageKeywordConnection_1. The getter returns the reference's
        /// Value, so on a tracked row with lazy loading on it loads the Keyword the first time, and
        /// it returns null when none is linked.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ProjectDBModel", "FK_PageKeywordConnection_1", "Keywords")]
        public Keyword Keyword
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Keyword>("ProjectDBModel.FK_PageKeywordConnection_1", "Keywords").Value;
            }
            // Assigning a Keyword moves this row into that keyword's PageKeywordConnections and
            // out of any previous keyword's. Assigning null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Keyword>("ProjectDBModel.FK_PageKeywordConnection_1", "Keywords").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, for explicit Load or IsLoaded checks when lazy
        /// loading is off. Browsable(false) hides it from property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Keyword> KeywordReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Keyword>("ProjectDBModel.FK_PageKeywordConnection_1", "Keywords");
            }
            set
            {
                // Null is ignored. A non-null reference is attached as the Keywords end of this
                // relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Keyword>("ProjectDBModel.FK_PageKeywordConnection_1", "Keywords", value);
                }
            }
        }
        /// <summary>
        /// The second end of the join, through FK_PageKeywordConnection_0. With Keyword, this lets
        /// one row tie one keyword to one page.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ProjectDBModel", "FK_PageKeywordConnection_0", "ProjectPage")]
        public ProjectPage ProjectPage
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProjectPage>("ProjectDBModel.FK_PageKeywordConnection_0", "ProjectPage").Value;
            }
            // Setting a page moves this row into that page's PageKeywordConnections. Null unlinks
            // it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProjectPage>("ProjectDBModel.FK_PageKeywordConnection_0", "ProjectPage").Value = value;
            }
        }
        /// <summary>
        /// Raw reference to the page end, used to load or inspect the link without reading Value.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ProjectPage> ProjectPageReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProjectPage>("ProjectDBModel.FK_PageKeywordConnection_0", "ProjectPage");
            }
            set
            {
                // Null is ignored, as in the other reference setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ProjectPage>("ProjectDBModel.FK_PageKeywordConnection_0", "ProjectPage", value);
                }
            }
        }

        #endregion
    }
    
    [EdmEntityTypeAttribute(NamespaceName="ProjectDBModel", Name="PostWebPage")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PostWebPage : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new PostWebPage object.
        /// </summary>
        /// <param name="pWP_ID">Initial value of the PWP_ID property.</param>
        public static PostWebPage CreatePostWebPage(global::System.Int64 pWP_ID)
        {
            // Only PWP_ID is set. URL, message, website, keywords and subject start null.
            PostWebPage postWebPage = new PostWebPage();
            postWebPage.PWP_ID = pWP_ID;
            return postWebPage;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// PWP_ID is the key of a posted page.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 PWP_ID
        {
            get
            {
                return _PWP_ID;
            }
            set
            {
                // Same guard: equal values raise no events.
                if (_PWP_ID != value)
                {
                    OnPWP_IDChanging(value);
                    ReportPropertyChanging("PWP_ID");
                    _PWP_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PWP_ID");
                    OnPWP_IDChanged();
                }
            }
        }
        private global::System.Int64 _PWP_ID;
        partial void OnPWP_IDChanging(global::System.Int64 value);
        partial void OnPWP_IDChanged();
    
        /// <summary>
        /// URL kept as a plain string with no format check in this setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PWP_URL
        {
            get
            {
                return _PWP_URL;
            }
            set
            {
                OnPWP_URLChanging(value);
                ReportPropertyChanging("PWP_URL");
                _PWP_URL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PWP_URL");
                OnPWP_URLChanged();
            }
        }
        private global::System.String _PWP_URL;
        partial void OnPWP_URLChanging(global::System.String value);
        partial void OnPWP_URLChanged();
    
        /// <summary>
        /// Nullable Int64, the same type as Message.MSG_ID.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> PWP_MsgID
        {
            get
            {
                return _PWP_MsgID;
            }
            set
            {
                OnPWP_MsgIDChanging(value);
                ReportPropertyChanging("PWP_MsgID");
                _PWP_MsgID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PWP_MsgID");
                OnPWP_MsgIDChanged();
            }
        }
        private Nullable<global::System.Int64> _PWP_MsgID;
        partial void OnPWP_MsgIDChanging(Nullable<global::System.Int64> value);
        partial void OnPWP_MsgIDChanged();
    
        /// <summary>
        /// Nullable Int64. Null means no id is stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> PWP_LinkWebSiteID
        {
            get
            {
                return _PWP_LinkWebSiteID;
            }
            set
            {
                OnPWP_LinkWebSiteIDChanging(value);
                ReportPropertyChanging("PWP_LinkWebSiteID");
                _PWP_LinkWebSiteID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PWP_LinkWebSiteID");
                OnPWP_LinkWebSiteIDChanged();
            }
        }
        private Nullable<global::System.Int64> _PWP_LinkWebSiteID;
        partial void OnPWP_LinkWebSiteIDChanging(Nullable<global::System.Int64> value);
        partial void OnPWP_LinkWebSiteIDChanged();
    
        /// <summary>
        /// Keywords here is a single string column on the posted page. It has no relationship to
        /// the Keyword entity in this model.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PWP_Keywords
        {
            get
            {
                return _PWP_Keywords;
            }
            set
            {
                OnPWP_KeywordsChanging(value);
                ReportPropertyChanging("PWP_Keywords");
                _PWP_Keywords = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PWP_Keywords");
                OnPWP_KeywordsChanged();
            }
        }
        private global::System.String _PWP_Keywords;
        partial void OnPWP_KeywordsChanging(global::System.String value);
        partial void OnPWP_KeywordsChanged();
    
        /// <summary>
        /// Subject is stored as given and may be null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PWP_Subject
        {
            get
            {
                return _PWP_Subject;
            }
            set
            {
                OnPWP_SubjectChanging(value);
                ReportPropertyChanging("PWP_Subject");
                _PWP_Subject = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PWP_Subject");
                OnPWP_SubjectChanged();
            }
        }
        private global::System.String _PWP_Subject;
        partial void OnPWP_SubjectChanging(global::System.String value);
        partial void OnPWP_SubjectChanged();

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// Single-valued end of FK_PostWebPage_1, the reverse of Message.PostWebPages. Returns null
        /// when no message is linked or, with lazy loading off, when it has not been loaded.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ProjectDBModel", "FK_PostWebPage_1", "Messages")]
        public Message Message
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Message>("ProjectDBModel.FK_PostWebPage_1", "Messages").Value;
            }
            // Assigning a Message adds this page to that message's PostWebPages. Null removes the
            // link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Message>("ProjectDBModel.FK_PostWebPage_1", "Messages").Value = value;
            }
        }
        /// <summary>
        /// Raw reference for explicit loading. It is hidden from property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Message> MessageReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Message>("ProjectDBModel.FK_PostWebPage_1", "Messages");
            }
            set
            {
                // Null is ignored. A non-null reference is attached as the Messages end.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Message>("ProjectDBModel.FK_PostWebPage_1", "Messages", value);
                }
            }
        }
        /// <summary>
        /// Single-valued end of FK_PostWebPage_0 under role WebSite. Its target is an entity of the
        /// type held in the context's WebSites set.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ProjectDBModel", "FK_PostWebPage_0", "WebSite")]
        public WebSite WebSite
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WebSite>("ProjectDBModel.FK_PostWebPage_0", "WebSite").Value;
            }
            // Assigning links this page to the given WebSite. Null unlinks it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WebSite>("ProjectDBModel.FK_PostWebPage_0", "WebSite").Value = value;
            }
        }
        /// <summary>
        /// Raw reference to the website end, for Load or IsLoaded checks.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<WebSite> WebSiteReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WebSite>("ProjectDBModel.FK_PostWebPage_0", "WebSite");
            }
            set
            {
                // Null is ignored, as in the other reference setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<WebSite>("ProjectDBModel.FK_PostWebPage_0", "WebSite", value);
                }
            }
        }

        #endregion
    }
    
    [EdmEntityTypeAttribute(NamespaceName="ProjectDBModel", Name="ProjectPage")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ProjectPage : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ProjectPage object.
        /// </summary>
        /// <param name="pP_ID">Initial value of the PP_ID property.</param>
        public static ProjectPage CreateProjectPage(global::System.Int64 pP_ID)
        {
            // Only PP_ID is set. URL, title and the home-page flag start null.
            ProjectPage projectPage = new ProjectPage();
            projectPage.PP_ID = pP_ID;
            return projectPage;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// PP_ID is the key that link rows reach through ProjectPage.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 PP_ID
        {
            get
            {
                return _PP_ID;
            }
            set
            {
                // Equal values raise no events, so CreateProjectPage(0) is silent.
                if (_PP_ID != value)
                {
                    OnPP_IDChanging(value);
                    ReportPropertyChanging("PP_ID");
                    _PP_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PP_ID");
                    OnPP_IDChanged();
                }
            }
        }
        private global::System.Int64 _PP_ID;
        partial void OnPP_IDChanging(global::System.Int64 value);
        partial void OnPP_IDChanged();
    
        /// <summary>
        /// URL of the project page, stored as given and nullable.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PP_URL
        {
            get
            {
                return _PP_URL;
            }
            set
            {
                OnPP_URLChanging(value);
                ReportPropertyChanging("PP_URL");
                _PP_URL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PP_URL");
                OnPP_URLChanged();
            }
        }
        private global::System.String _PP_URL;
        partial void OnPP_URLChanging(global::System.String value);
        partial void OnPP_URLChanged();
    
        /// <summary>
        /// Title stored as given and nullable.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PP_Title
        {
            get
            {
                return _PP_Title;
            }
            set
            {
                OnPP_TitleChanging(value);
                ReportPropertyChanging("PP_Title");
                _PP_Title = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PP_Title");
                OnPP_TitleChanged();
            }
        }
        private global::System.String _PP_Title;
        partial void OnPP_TitleChanging(global::System.String value);
        partial void OnPP_TitleChanged();
    
        /// <summary>
        /// A three-state flag of true, false or null. Readers must handle null: for a new page from
        /// CreateProjectPage, PP_IsHomePage == true evaluates to false and PP_IsHomePage.Value
        /// throws.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> PP_IsHomePage
        {
            get
            {
                return _PP_IsHomePage;
            }
            set
            {
                OnPP_IsHomePageChanging(value);
                ReportPropertyChanging("PP_IsHomePage");
                _PP_IsHomePage = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PP_IsHomePage");
                OnPP_IsHomePageChanged();
            }
        }
        private Nullable<global::System.Boolean> _PP_IsHomePage;
        partial void OnPP_IsHomePageChanging(Nullable<global::System.Boolean> value);
        partial void OnPP_IsHomePageChanged();

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// Other end of FK_PageKeywordConnection_0. A page's keywords are found by walking this
        /// collection and reading each row's Keyword, so pages and keywords relate only through
        /// these link rows.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ProjectDBModel", "FK_PageKeywordConnection_0", "PageKeywordConnection")]
        public EntityCollection<PageKeywordConnection> PageKeywordConnections
        {
            get
            {
                // With lazy loading on and this page tracked, the first read loads its link rows.
                // Reading each row's Keyword then issues a further load per keyword not yet
                // tracked.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PageKeywordConnection>("ProjectDBModel.FK_PageKeywordConnection_0", "PageKeywordConnection");
            }
            set
            {
                // Null is ignored. A non-null collection is attached as this end of
                // FK_PageKeywordConnection_0.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PageKeywordConnection>("ProjectDBModel.FK_PageKeywordConnection_0", "PageKeywordConnection", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
}
