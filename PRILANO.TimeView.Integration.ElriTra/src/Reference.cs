namespace PRILANO.TimeView.Integration.ElriTra.ServiceProxy {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccessControlEnums.AccessRights", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Common.Enums")]
    public enum AccessControlEnumsAccessRights : int {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReadEnvelope = 4,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReadTimeRegs = 8,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Read = 12,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Write = 16,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delete = 20,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Entity.EntityTypeEnum", Namespace="http://schemas.datacontract.org/2004/07/PRILANO.TimeView.Common.Enums")]
    public enum EntityEntityTypeEnum : int {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Contact = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Customer = 2,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Correspondence = 3,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Task = 4,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        User = 5,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Competence = 6,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TimeRegistration = 7,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ContactGroup = 8,
    }
}
