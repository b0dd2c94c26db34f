using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CRClientDB
{
    #region Metadata

    [EdmEntityTypeAttribute(NamespaceName="ProjectDBModel", Name="UserProfile")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class UserProfile : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new UserProfile object.
        /// </summary>
        /// <param name="uP_ID">Initial value of the UP_ID property.</param>
        public static UserProfile CreateUserProfile(global::System.Int64 uP_ID)
        {
            UserProfile userProfile = new UserProfile();
            userProfile.UP_ID = uP_ID;
            return userProfile;
        }

        #endregion
        #region Primitive Properties

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 UP_ID
        {
            get
            {
                return _UP_ID;
            }
            set
            {
                if (_UP_ID != value)
                {
                    OnUP_IDChanging(value);
                    ReportPropertyChanging("UP_ID");
                    _UP_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UP_ID");
                    OnUP_IDChanged();
                }
            }
        }
        private global::System.Int64 _UP_ID;
        partial void OnUP_IDChanging(global::System.Int64 value);
        partial void OnUP_IDChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UP_FirstName
        {
            get
            {
                return _UP_FirstName;
            }
            set
            {
                OnUP_FirstNameChanging(value);
                ReportPropertyChanging("UP_FirstName");
                _UP_FirstName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UP_FirstName");
                OnUP_FirstNameChanged();
            }
        }
        private global::System.String _UP_FirstName;
        partial void OnUP_FirstNameChanging(global::System.String value);
        partial void OnUP_FirstNameChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UP_LastName
        {
            get
            {
                return _UP_LastName;
            }
            set
            {
                OnUP_LastNameChanging(value);
                ReportPropertyChanging("UP_LastName");
                _UP_LastName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UP_LastName");
                OnUP_LastNameChanged();
            }
        }
        private global::System.String _UP_LastName;
        partial void OnUP_LastNameChanging(global::System.String value);
        partial void OnUP_LastNameChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UP_UserName
        {
            get
            {
                return _UP_UserName;
            }
            set
            {
                OnUP_UserNameChanging(value);
                ReportPropertyChanging("UP_UserName");
                _UP_UserName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UP_UserName");
                OnUP_UserNameChanged();
            }
        }
        private global::System.String _UP_UserName;
        partial void OnUP_UserNameChanging(global::System.String value);
        partial void OnUP_UserNameChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UP_Password
        {
            get
            {
                return _UP_Password;
            }
            set
            {
                OnUP_PasswordChanging(value);
                ReportPropertyChanging("UP_Password");
                _UP_Password = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UP_Password");
                OnUP_PasswordChanged();
            }
        }
        private global::System.String _UP_Password;
        partial void OnUP_PasswordChanging(global::System.String value);
        partial void OnUP_PasswordChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UP_EmailAddress
        {
            get
            {
                return _UP_EmailAddress;
            }
            set
            {
                OnUP_EmailAddressChanging(value);
                ReportPropertyChanging("UP_EmailAddress");
                _UP_EmailAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UP_EmailAddress");
                OnUP_EmailAddressChanged();
            }
        }
        private global::System.String _UP_EmailAddress;
        partial void OnUP_EmailAddressChanging(global::System.String value);
        partial void OnUP_EmailAddressChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UP_EmailPassword
        {
            get
            {
                return _UP_EmailPassword;
            }
            set
            {
                OnUP_EmailPasswordChanging(value);
                ReportPropertyChanging("UP_EmailPassword");
                _UP_EmailPassword = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UP_EmailPassword");
                OnUP_EmailPasswordChanged();
            }
        }
        private global::System.String _UP_EmailPassword;
        partial void OnUP_EmailPasswordChanging(global::System.String value);
        partial void OnUP_EmailPasswordChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UP_POP3Server
        {
            get
            {
                return _UP_POP3Server;
            }
            set
            {
                OnUP_POP3ServerChanging(value);
                ReportPropertyChanging("UP_POP3Server");
                _UP_POP3Server = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UP_POP3Server");
                OnUP_POP3ServerChanged();
            }
        }
        private global::System.String _UP_POP3Server;
        partial void OnUP_POP3ServerChanging(global::System.String value);
        partial void OnUP_POP3ServerChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UP_Gender
        {
            get
            {
                return _UP_Gender;
            }
            set
            {
                OnUP_GenderChanging(value);
                ReportPropertyChanging("UP_Gender");
                _UP_Gender = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UP_Gender");
                OnUP_GenderChanged();
            }
        }
        private global::System.String _UP_Gender;
        partial void OnUP_GenderChanging(global::System.String value);
        partial void OnUP_GenderChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> UP_BirthDay
        {
            get
            {
                return _UP_BirthDay;
            }
            set
            {
                OnUP_BirthDayChanging(value);
                ReportPropertyChanging("UP_BirthDay");
                _UP_BirthDay = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UP_BirthDay");
                OnUP_BirthDayChanged();
            }
        }
        private Nullable<global::System.Int32> _UP_BirthDay;
        partial void OnUP_BirthDayChanging(Nullable<global::System.Int32> value);
        partial void OnUP_BirthDayChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> UP_BirthMonth
        {
            get
            {
                return _UP_BirthMonth;
            }
            set
            {
                OnUP_BirthMonthChanging(value);
                ReportPropertyChanging("UP_BirthMonth");
                _UP_BirthMonth = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UP_BirthMonth");
                OnUP_BirthMonthChanged();
            }
        }
        private Nullable<global::System.Int32> _UP_BirthMonth;
        partial void OnUP_BirthMonthChanging(Nullable<global::System.Int32> value);
        partial void OnUP_BirthMonthChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> UP_BirthYear
        {
            get
            {
                return _UP_BirthYear;
            }
            set
            {
                OnUP_BirthYearChanging(value);
                ReportPropertyChanging("UP_BirthYear");
                _UP_BirthYear = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UP_BirthYear");
                OnUP_BirthYearChanged();
            }
        }
        private Nullable<global::System.Int32> _UP_BirthYear;
        partial void OnUP_BirthYearChanging(Nullable<global::System.Int32> value);
        partial void OnUP_BirthYearChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UP_Street
        {
            get
            {
                return _UP_Street;
            }
            set
            {
                OnUP_StreetChanging(value);
                ReportPropertyChanging("UP_Street");
                _UP_Street = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UP_Street");
                OnUP_StreetChanged();
            }
        }
        private global::System.String _UP_Street;
        partial void OnUP_StreetChanging(global::System.String value);
        partial void OnUP_StreetChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UP_City
        {
            get
            {
                return _UP_City;
            }
            set
            {
                OnUP_CityChanging(value);
                ReportPropertyChanging("UP_City");
                _UP_City = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UP_City");
                OnUP_CityChanged();
            }
        }
        private global::System.String _UP_City;
        partial void OnUP_CityChanging(global::System.String value);
        partial void OnUP_CityChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UP_State
        {
            get
            {
                return _UP_State;
            }
            set
            {
                OnUP_StateChanging(value);
                ReportPropertyChanging("UP_State");
                _UP_State = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UP_State");
                OnUP_StateChanged();
            }
        }
        private global::System.String _UP_State;
        partial void OnUP_StateChanging(global::System.String value);
        partial void OnUP_StateChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UP_ZipCode
        {
            get
            {
                return _UP_ZipCode;
            }
            set
            {
                OnUP_ZipCodeChanging(value);
                ReportPropertyChanging("UP_ZipCode");
                _UP_ZipCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UP_ZipCode");
                OnUP_ZipCodeChanged();
            }
        }
        private global::System.String _UP_ZipCode;
        partial void OnUP_ZipCodeChanging(global::System.String value);
        partial void OnUP_ZipCodeChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UP_Country
        {
            get
            {
                return _UP_Country;
            }
            set
            {
                OnUP_CountryChanging(value);
                ReportPropertyChanging("UP_Country");
                _UP_Country = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UP_Country");
                OnUP_CountryChanged();
            }
        }
        private global::System.String _UP_Country;
        partial void OnUP_CountryChanging(global::System.String value);
        partial void OnUP_CountryChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UP_Phone
        {
            get
            {
                return _UP_Phone;
            }
            set
            {
                OnUP_PhoneChanging(value);
                ReportPropertyChanging("UP_Phone");
                _UP_Phone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UP_Phone");
                OnUP_PhoneChanged();
            }
        }
        private global::System.String _UP_Phone;
        partial void OnUP_PhoneChanging(global::System.String value);
        partial void OnUP_PhoneChanged();

        #endregion

    }

    #endregion
}
