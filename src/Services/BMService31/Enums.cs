namespace RalbeRa.Standard.LanDocsConnector.Services.BMService31 {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304")]
    public enum InstructionType {
        
        Inbox,
        
        Drafts,
        
        SentItems,
        
        UnderControl,
        
        ExecutionControl,
        
        Other,
        
        InboxArchive,
        
        SentItemsArchive,
        
        ControlDisabled,
        
        ExecutionControlArchive,
        
        OtherArchive,
        
        MailRoot,
        
        ArchiveRoot,
        
        HiddenFolder,
        
        Initiated,
        
        InitiatedArchive,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304")]
    public enum Type {
        
        DOUBLE,
        
        STRING,
        
        DATE,
        
        LONG,
        
        DECIMAL,
        
        GUID,
        
        BINARY,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.landocs.ru/ContentServer/Instructions/data/201008")]
    public enum InstructionState {
        
        Project,
        
        Active,
        
        InWork,
        
        Completed,
        
        Accepted,
        
        Deleted,
        
        Read,
        
        Canceled,
        
        Unknown,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304")]
    public enum GroupAttributes {
        
        Full,
        
        AllAttributes,
        
        ListSync,
        
        ListItem,
        
        Minimal,
        
        Unused,
        
        None,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.landocs.ru/ContentServer/BMService/201304")]
    public enum JournalType {
        
        Document,
    }
}
