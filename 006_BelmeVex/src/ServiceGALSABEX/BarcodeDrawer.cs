namespace BelmeVex.ServiceGALSABEX
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ServiceCountryCombinationVO", Namespace = "http://schemas.datacontract.org/2004/07/GeoAPI.DataObjects")]
    [System.SerializableAttribute()]
    public class ServiceCountryCombinationVO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ID_ServiceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SERVICECODEField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ID_CountryField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Country_Alpha2Field;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return this.IDField;
            }
            set
            {
                if ((this.IDField.Equals(value) != true))
                {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_Service
        {
            get
            {
                return this.ID_ServiceField;
            }
            set
            {
                if ((this.ID_ServiceField.Equals(value) != true))
                {
                    this.ID_ServiceField = value;
                    this.RaisePropertyChanged("ID_Service");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SERVICECODE
        {
            get
            {
                return this.SERVICECODEField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SERVICECODEField, value) != true))
                {
                    this.SERVICECODEField = value;
                    this.RaisePropertyChanged("SERVICECODE");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public int ID_Country
        {
            get
            {
                return this.ID_CountryField;
            }
            set
            {
                if ((this.ID_CountryField.Equals(value) != true))
                {
                    this.ID_CountryField = value;
                    this.RaisePropertyChanged("ID_Country");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        public string Country_Alpha2
        {
            get
            {
                return this.Country_Alpha2Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.Country_Alpha2Field, value) != true))
                {
                    this.Country_Alpha2Field = value;
                    this.RaisePropertyChanged("Country_Alpha2");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ServiceVO", Namespace = "http://schemas.datacontract.org/2004/07/GeoAPI.DataObjects")]
    [System.SerializableAttribute()]
    public class ServiceVO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SERVICECODEField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SERVICECOMBINATIONField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SERVICETEXTField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SERVICEBACKField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SERVICEMARKField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SERVICECOMBINATIONBACKField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SERVICETEXTBACKField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SERVICEMARKBACKField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PREFIXField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BelmeVex.ServiceGALSABEX.Validation_Service_CombinationVO Validation_Service_CombinationField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return this.IDField;
            }
            set
            {
                if ((this.IDField.Equals(value) != true))
                {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SERVICECODE
        {
            get
            {
                return this.SERVICECODEField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SERVICECODEField, value) != true))
                {
                    this.SERVICECODEField = value;
                    this.RaisePropertyChanged("SERVICECODE");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SERVICECOMBINATION
        {
            get
            {
                return this.SERVICECOMBINATIONField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SERVICECOMBINATIONField, value) != true))
                {
                    this.SERVICECOMBINATIONField = value;
                    this.RaisePropertyChanged("SERVICECOMBINATION");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SERVICETEXT
        {
            get
            {
                return this.SERVICETEXTField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SERVICETEXTField, value) != true))
                {
                    this.SERVICETEXTField = value;
                    this.RaisePropertyChanged("SERVICETEXT");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        public string SERVICEBACK
        {
            get
            {
                return this.SERVICEBACKField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SERVICEBACKField, value) != true))
                {
                    this.SERVICEBACKField = value;
                    this.RaisePropertyChanged("SERVICEBACK");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        public string SERVICEMARK
        {
            get
            {
                return this.SERVICEMARKField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SERVICEMARKField, value) != true))
                {
                    this.SERVICEMARKField = value;
                    this.RaisePropertyChanged("SERVICEMARK");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
        public string SERVICECOMBINATIONBACK
        {
            get
            {
                return this.SERVICECOMBINATIONBACKField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SERVICECOMBINATIONBACKField, value) != true))
                {
                    this.SERVICECOMBINATIONBACKField = value;
                    this.RaisePropertyChanged("SERVICECOMBINATIONBACK");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
        public string SERVICETEXTBACK
        {
            get
            {
                return this.SERVICETEXTBACKField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SERVICETEXTBACKField, value) != true))
                {
                    this.SERVICETEXTBACKField = value;
                    this.RaisePropertyChanged("SERVICETEXTBACK");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
        public string SERVICEMARKBACK
        {
            get
            {
                return this.SERVICEMARKBACKField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SERVICEMARKBACKField, value) != true))
                {
                    this.SERVICEMARKBACKField = value;
                    this.RaisePropertyChanged("SERVICEMARKBACK");
                }
            }
        }

        /// <summary>
        /// Префикс сервиса
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
        public string PREFIX
        {
            get
            {
                return this.PREFIXField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PREFIXField, value) != true))
                {
                    this.PREFIXField = value;
                    this.RaisePropertyChanged("PREFIX");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public BelmeVex.ServiceGALSABEX.Validation_Service_CombinationVO Validation_Service_Combination
        {
            get
            {
                return this.Validation_Service_CombinationField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Validation_Service_CombinationField, value) != true))
                {
                    this.Validation_Service_CombinationField = value;
                    this.RaisePropertyChanged("Validation_Service_Combination");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
