namespace Torteno.JalveRen.Ec2Console {
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	public partial class RebootInstancesResponseType {
        private bool returnField;
    
        /// <remarks/>
        public bool @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.SerializableAttribute()]
	public partial class RebootInstancesItemType {
        private string instanceIdField;
    
        /// <remarks/>
        public string instanceId {
            get {
                return this.instanceIdField;
            }
            set {
                this.instanceIdField = value;
            }
        }
    }
    
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	public partial class RebootInstancesType {
        private RebootInstancesItemType[] instancesSetField;
    
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public RebootInstancesItemType[] instancesSet {
            get {
                return this.instancesSetField;
            }
            set {
                this.instancesSetField = value;
            }
        }
    }
    
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	public partial class TerminateInstancesResponseItemType {
        private string instanceIdField;
    
        private InstanceStateType shutdownStateField;

        private InstanceStateType previousStateField;

        /// <remarks/>
        public string instanceId {
            get {
                return this.instanceIdField;
            }
            set {
                this.instanceIdField = value;
            }
        }
        
        /// <remarks/>
        public InstanceStateType shutdownState {
            get {
                return this.shutdownStateField;
            }
            set {
                this.shutdownStateField = value;
            }
        }
        
        /// <remarks/>
        public InstanceStateType previousState {
            get {
                return this.previousStateField;
            }
            set {
                this.previousStateField = value;
            }
        }
    }
    
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlRootAttribute("TerminateInstancesResponse")]
	[System.SerializableAttribute()]
	public partial class TerminateInstancesResponseType {
        private TerminateInstancesResponseItemType[] instancesSetField;
    
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public TerminateInstancesResponseItemType[] instancesSet {
            get {
                return this.instancesSetField;
            }
            set {
                this.instancesSetField = value;
            }
        }
    }
    
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	public partial class TerminateInstancesItemType {
        private string instanceIdField;
    
        /// <remarks/>
        public string instanceId {
            get {
                return this.instanceIdField;
            }
            set {
                this.instanceIdField = value;
            }
        }
    }
    
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlRootAttribute("TerminateInstances")]
	[System.SerializableAttribute()]
	public partial class TerminateInstancesType {
        private TerminateInstancesItemType[] instancesSetField;
    
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public TerminateInstancesItemType[] instancesSet {
            get {
                return this.instancesSetField;
            }
            set {
                this.instancesSetField = value;
            }
        }
    }
    
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	public partial class GetConsoleOutputResponseType {
        private string instanceIdField;
    
        private System.DateTime timestampField;
    
        private string outputField;
    
        /// <remarks/>
        public string instanceId {
            get {
                return this.instanceIdField;
            }
            set {
                this.instanceIdField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        public string output {
            get {
                return this.outputField;
            }
            set {
                this.outputField = value;
            }
        }
    }
    
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	public partial class GetConsoleOutputType {
        private string instanceIdField;
    
        /// <remarks/>
        public string instanceId {
            get {
                return this.instanceIdField;
            }
            set {
                this.instanceIdField = value;
            }
        }
    }
    
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlRootAttribute("DeleteKeyPairResponse")]
	[System.SerializableAttribute()]
	public partial class DeleteKeyPairResponseType {
        private bool returnField;
    
        /// <remarks/>
        public bool @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlRootAttribute("DeleteKeyPair")]
	[System.SerializableAttribute()]
	public partial class DeleteKeyPairType {
        private string keyNameField;
    
        /// <remarks/>
        public string keyName {
            get {
                return this.keyNameField;
            }
            set {
                this.keyNameField = value;
            }
        }
    }
    
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	public partial class DescribeKeyPairsResponseItemType {
        private string keyNameField;
    
        private string keyFingerprintField;
    
        /// <remarks/>
        public string keyName {
            get {
                return this.keyNameField;
            }
            set {
                this.keyNameField = value;
            }
        }
        
        /// <remarks/>
        public string keyFingerprint {
            get {
                return this.keyFingerprintField;
            }
            set {
                this.keyFingerprintField = value;
            }
        }
    }
    
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlRootAttribute("DescribeKeyPairsResponse")]
	[System.SerializableAttribute()]
	public partial class DescribeKeyPairsResponseType {
        private DescribeKeyPairsResponseItemType[] keySetField;
    
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public DescribeKeyPairsResponseItemType[] keySet {
            get {
                return this.keySetField;
            }
            set {
                this.keySetField = value;
            }
        }
    }
    
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	public partial class DescribeKeyPairsItemType {
        private string keyNameField;
    
        /// <remarks/>
        public string keyName {
            get {
                return this.keyNameField;
            }
            set {
                this.keyNameField = value;
            }
        }
    }
    
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlRootAttribute("DescribeKeyPairs")]
	[System.SerializableAttribute()]
	public partial class DescribeKeyPairsType {
        private DescribeKeyPairsItemType[] keySetField;
    
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public DescribeKeyPairsItemType[] keySet {
            get {
                return this.keySetField;
            }
            set {
                this.keySetField = value;
            }
        }
    }
    
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlRootAttribute("CreateKeyPairResponse")]
	[System.SerializableAttribute()]
	public partial class CreateKeyPairResponseType {
        private string keyNameField;
    
        private string keyFingerprintField;
    
        private string keyMaterialField;
    
        /// <remarks/>
        public string keyName {
            get {
                return this.keyNameField;
            }
            set {
                this.keyNameField = value;
            }
        }
        
        /// <remarks/>
        public string keyFingerprint {
            get {
                return this.keyFingerprintField;
            }
            set {
                this.keyFingerprintField = value;
            }
        }
        
        /// <remarks/>
        public string keyMaterial {
            get {
                return this.keyMaterialField;
            }
            set {
                this.keyMaterialField = value;
            }
        }
    }
    
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlRootAttribute("CreateKeyPair")]
	[System.SerializableAttribute()]
	public partial class CreateKeyPairType {
        private string keyNameField;
    
        /// <remarks/>
        public string keyName {
            get {
                return this.keyNameField;
            }
            set {
                this.keyNameField = value;
            }
        }
    }
    
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	public partial class PlacementRequestType {
        private string availabilityZoneField;
    
        /// <remarks/>
        public string availabilityZone {
            get {
                return this.availabilityZoneField;
            }
            set {
                this.availabilityZoneField = value;
            }
        }
    }
    
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	public partial class UserDataType {
        private string dataField;
    
        private string[] textField;
    
        private string versionField;
    
        private string encodingField;
    
        public UserDataType() {
            this.versionField = "1.0";
            this.encodingField = "base64";
        }
        
        /// <remarks/>
        public string data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string encoding {
            get {
                return this.encodingField;
            }
            set {
                this.encodingField = value;
            }
        }
    }
    
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlRootAttribute("RunInstances")]
	[System.SerializableAttribute()]
	public partial class RunInstancesType {
        private string imageIdField;
    
        private int minCountField;
    
        private int maxCountField;
    
        private string keyNameField;
    
        private GroupItemType[] groupSetField;
    
        private string additionalInfoField;
    
        private UserDataType userDataField;
    
        private string addressingTypeField;
    
        private string instanceTypeField;
    
        private PlacementRequestType placementField;
    
        private string kernelIdField;
    
        private string ramdiskIdField;
    
        private BlockDeviceMappingItemType[] blockDeviceMappingField;
    
        /// <remarks/>
        public string imageId {
            get {
                return this.imageIdField;
            }
            set {
                this.imageIdField = value;
            }
        }
        
        /// <remarks/>
        public int minCount {
            get {
                return this.minCountField;
            }
            set {
                this.minCountField = value;
            }
        }
        
        /// <remarks/>
        public int maxCount {
            get {
                return this.maxCountField;
            }
            set {
                this.maxCountField = value;
            }
        }
        
        /// <remarks/>
        public string keyName {
            get {
                return this.keyNameField;
            }
            set {
                this.keyNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public GroupItemType[] groupSet {
            get {
                return this.groupSetField;
            }
            set {
                this.groupSetField = value;
            }
        }
        
        /// <remarks/>
        public string additionalInfo {
            get {
                return this.additionalInfoField;
            }
            set {
                this.additionalInfoField = value;
            }
        }
        
        /// <remarks/>
        public UserDataType userData {
            get {
                return this.userDataField;
            }
            set {
                this.userDataField = value;
            }
        }
        
        /// <remarks/>
        public string addressingType {
            get {
                return this.addressingTypeField;
            }
            set {
                this.addressingTypeField = value;
            }
        }
        
        /// <remarks/>
        public string instanceType {
            get {
                return this.instanceTypeField;
            }
            set {
                this.instanceTypeField = value;
            }
        }
        
        /// <remarks/>
        public PlacementRequestType placement {
            get {
                return this.placementField;
            }
            set {
                this.placementField = value;
            }
        }
        
        /// <remarks/>
        public string kernelId {
            get {
                return this.kernelIdField;
            }
            set {
                this.kernelIdField = value;
            }
        }
        
        /// <remarks/>
        public string ramdiskId {
            get {
                return this.ramdiskIdField;
            }
            set {
                this.ramdiskIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public BlockDeviceMappingItemType[] blockDeviceMapping {
            get {
                return this.blockDeviceMappingField;
            }
            set {
                this.blockDeviceMappingField = value;
            }
        }
    }
    
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	public partial class DeregisterImageResponseType {
        private bool returnField;
    
        /// <remarks/>
        public bool @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
}
