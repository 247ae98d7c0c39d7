using System.Collections.Generic;
using System.Linq;

namespace Torteno.JalveRen.Ec2Console {
    /// <summary>
    /// Rules compare by value, so the same rule read from several groups is one key in
    /// AuthorizationsForm. A rule with no protocol or no ranges (a new one) compares too; no
    /// ranges is the same as an empty list.
    /// </summary>
    public partial class IpPermissionType {
        public override bool Equals(object obj) {
            IpPermissionType other = obj as IpPermissionType;
            return other != null && other.ipProtocol == this.ipProtocol &&
                other.fromPort == this.fromPort && other.toPort == this.toPort &&
                CidrIps(other).SequenceEqual(CidrIps(this));
        }

        public override int GetHashCode() {
            int hash = (this.ipProtocol ?? "").GetHashCode() ^ this.fromPort ^ (this.toPort << 16);
            foreach (string cidrIp in CidrIps(this)) {
                hash = hash * 31 + (cidrIp ?? "").GetHashCode();
            }
            return hash;
        }

        private static IEnumerable<string> CidrIps(IpPermissionType permission) {
            return permission.ipRanges == null ?
                Enumerable.Empty<string>() : permission.ipRanges.Select(range => range.cidrIp);
        }
    }
}
