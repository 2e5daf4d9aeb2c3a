namespace www.jaltelio.net {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Dry pit dimension unit
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DimensionEnum", Namespace="http://www.jaltelio.net/")]
    public enum DimensionEnum : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Metric = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        US = 1,
    }
    
    /// <summary>
    /// DryPit Layout types
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DryPitLayout", Namespace="http://www.jaltelio.net/")]
    public enum DryPitLayout : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rectangular = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CircularParallel = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CircularAngular = 2,
    }
    
    /// <summary>
    /// Flow units
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FlowUnitEnum", Namespace="http://www.jaltelio.net/")]
    public enum FlowUnitEnum : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LitersPerSecond = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        M3PerSecond = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        M3PerHour = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LitersPerMinute = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        M3PerMinute = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        USGPM = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        mgd = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        cfs = 7,
    }
    
    /// <summary>
    /// DryPit Frame Color
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FrameEnum", Namespace="http://www.jaltelio.net/")]
    public enum FrameEnum : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        A1 = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        A2 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        A3 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        D = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        C = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        B = 5,
    }
    
    /// <summary>
    /// Head units
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HeadUnitEnum", Namespace="http://www.jaltelio.net/")]
    public enum HeadUnitEnum : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        m = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        kPa = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        kppercm2 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ft = 3,
    }
    
    /// <summary>
    /// Dry pit Inlet position
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InletPosition", Namespace="http://www.jaltelio.net/")]
    public enum InletPosition : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Front = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LeftSideWall = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RightSideWall = 2,
    }
    
    /// <summary>
    /// Dry Pit Operational Sequences
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OperationalSequenceEnum", Namespace="http://www.jaltelio.net/")]
    public enum OperationalSequenceEnum : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SeqI = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SeqII = 1,
    }
}
