namespace MisaRen {
    
    
    /// <summary>
    ///Type of Database
    ///</summary>
    public enum DbTypeEnum {
        
        /// <summary>
        ///Unknown Status
        ///</summary>
        dbtypeUnknown,
        
        /// <summary>
        ///Store's Database
        ///</summary>
        dbtypeStore,
        
        /// <summary>
        ///Headquarter Database
        ///</summary>
        dbtypeHQ,
    }
}
