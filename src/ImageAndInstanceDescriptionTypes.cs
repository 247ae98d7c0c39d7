namespace Torteno.JalveRen.Ec2Console {
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.SerializableAttribute()]
	public partial class DescribeImagesResponseItemType {
        private string imageIdField;
    
        private string imageLocationField;
    
        private string imageStateField;
    
        private string imageOwnerIdField;
    
        private bool isPublicField;
    
        private ProductCodesSetItemType[] productCodesField;
    
        private string architectureField;
    
        private string imageTypeField;
    
        private string kernelIdField;
    
        private string ramdiskIdField;
    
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
        public string imageLocation {
            get {
                return this.imageLocationField;
            }
            set {
                this.imageLocationField = value;
            }
        }
        
        /// <remarks/>
        public string imageState {
            get {
                return this.imageStateField;
            }
            set {
                this.imageStateField = value;
            }
        }
        
        /// <remarks/>
        public string imageOwnerId {
            get {
                return this.imageOwnerIdField;
            }
            set {
                this.imageOwnerIdField = value;
            }
        }
        
        /// <remarks/>
        public bool isPublic {
            get {
                return this.isPublicField;
            }
            set {
                this.isPublicField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public ProductCodesSetItemType[] productCodes {
            get {
                return this.productCodesField;
            }
            set {
                this.productCodesField = value;
            }
        }
        
        /// <remarks/>
        public string architecture {
            get {
                return this.architectureField;
            }
            set {
                this.architectureField = value;
            }
        }
        
        /// <remarks/>
        public string imageType {
            get {
                return this.imageTypeField;
            }
            set {
                this.imageTypeField = value;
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
    }
    
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.SerializableAttribute()]
	public partial class ProductCodesSetItemType {
        private string productCodeField;
    
        /// <remarks/>
        public string productCode {
            get {
                return this.productCodeField;
            }
            set {
                this.productCodeField = value;
            }
        }
    }
    
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlRootAttribute("DescribeImagesResponse")]
	[System.SerializableAttribute()]
	public partial class DescribeImagesResponseType {
        private DescribeImagesResponseItemType[] imagesSetField;
    
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public DescribeImagesResponseItemType[] imagesSet {
            get {
                return this.imagesSetField;
            }
            set {
                this.imagesSetField = value;
            }
        }
    }
    
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	public partial class DescribeImagesOwnerType {
        private string ownerField;
    
        /// <remarks/>
        public string owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
    }
    
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.SerializableAttribute()]
	public partial class DescribeImagesItemType {
        private string imageIdField;
    
        /// <remarks/>
        public string imageId {
            get {
                return this.imageIdField;
            }
            set {
                this.imageIdField = value;
            }
        }
    }
    
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.SerializableAttribute()]
	public partial class DescribeImagesExecutableByType {
        private string userField;
    
        /// <remarks/>
        public string user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
    }
    
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlRootAttribute("DescribeImages")]
	[System.SerializableAttribute()]
	public partial class DescribeImagesType {
        private DescribeImagesExecutableByType[] executableBySetField;
    
        private DescribeImagesItemType[] imagesSetField;
    
        private DescribeImagesOwnerType[] ownersSetField;
    
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public DescribeImagesExecutableByType[] executableBySet {
            get {
                return this.executableBySetField;
            }
            set {
                this.executableBySetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public DescribeImagesItemType[] imagesSet {
            get {
                return this.imagesSetField;
            }
            set {
                this.imagesSetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public DescribeImagesOwnerType[] ownersSet {
            get {
                return this.ownersSetField;
            }
            set {
                this.ownersSetField = value;
            }
        }
    }
    
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.Xml.Serialization.XmlRootAttribute("DescribeInstancesResponse")]
	[System.SerializableAttribute()]
	public partial class DescribeInstancesResponseType {
        private ReservationInfoType[] reservationSetField;
    
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public ReservationInfoType[] reservationSet {
            get {
                return this.reservationSetField;
            }
            set {
                this.reservationSetField = value;
            }
        }
    }
    
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.Xml.Serialization.XmlRootAttribute("RunInstancesResponse")]
	[System.SerializableAttribute()]
	public partial class ReservationInfoType {
        private string reservationIdField;
    
        private string ownerIdField;
    
        private GroupItemType[] groupSetField;
    
        private RunningInstancesItemType[] instancesSetField;
    
        /// <remarks/>
        public string reservationId {
            get {
                return this.reservationIdField;
            }
            set {
                this.reservationIdField = value;
            }
        }
        
        /// <remarks/>
        public string ownerId {
            get {
                return this.ownerIdField;
            }
            set {
                this.ownerIdField = value;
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
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public RunningInstancesItemType[] instancesSet {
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
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.SerializableAttribute()]
	public partial class GroupItemType {
        private string groupIdField;
    
        /// <remarks/>
        public string groupId {
            get {
                return this.groupIdField;
            }
            set {
                this.groupIdField = value;
            }
        }
    }
    
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.SerializableAttribute()]
	public partial class RunningInstancesItemType {
        private string instanceIdField;
    
        private string imageIdField;
    
        private InstanceStateType instanceStateField;
    
        private string privateDnsNameField;
    
        private string dnsNameField;
    
        private string reasonField;
    
        private string keyNameField;
    
        private string amiLaunchIndexField;
    
        private ProductCodesSetItemType[] productCodesField;
    
        private string instanceTypeField;
    
        private System.DateTime launchTimeField;
    
        private PlacementResponseType placementField;
    
        private string kernelIdField;
    
        private string ramdiskIdField;
    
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
        public string imageId {
            get {
                return this.imageIdField;
            }
            set {
                this.imageIdField = value;
            }
        }
        
        /// <remarks/>
        public InstanceStateType instanceState {
            get {
                return this.instanceStateField;
            }
            set {
                this.instanceStateField = value;
            }
        }
        
        /// <remarks/>
        public string privateDnsName {
            get {
                return this.privateDnsNameField;
            }
            set {
                this.privateDnsNameField = value;
            }
        }
        
        /// <remarks/>
        public string dnsName {
            get {
                return this.dnsNameField;
            }
            set {
                this.dnsNameField = value;
            }
        }
        
        /// <remarks/>
        public string reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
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
        public string amiLaunchIndex {
            get {
                return this.amiLaunchIndexField;
            }
            set {
                this.amiLaunchIndexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public ProductCodesSetItemType[] productCodes {
            get {
                return this.productCodesField;
            }
            set {
                this.productCodesField = value;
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
        public System.DateTime launchTime {
            get {
                return this.launchTimeField;
            }
            set {
                this.launchTimeField = value;
            }
        }
        
        /// <remarks/>
        public PlacementResponseType placement {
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
    }
    
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	public partial class InstanceStateType {
        private int codeField;
    
        private string nameField;

        /// <remarks/>
        public int code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ec2.amazonaws.com/doc/2008-02-01/")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	public partial class PlacementResponseType {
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
	public partial class DescribeInstancesItemType {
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
    [System.Xml.Serialization.XmlRootAttribute("DescribeInstances")]
    [System.SerializableAttribute()]
    public partial class DescribeInstancesType {
        private DescribeInstancesItemType[] instancesSetField;
    
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public DescribeInstancesItemType[] instancesSet {
            get {
                return this.instancesSetField;
            }
            set {
                this.instancesSetField = value;
            }
        }
    }
}
