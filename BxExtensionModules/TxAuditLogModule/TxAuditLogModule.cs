/*
 * Registers the audit log viewer permission with the application. One static permission node,
 * built when the class is first used, is placed in a list and passed to
 * BxPermissions.SetupPermissionTree.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using AlbeTix;
using BelvoTor;

namespace BxExtensionModules.TxAuditLogModule
{
    public class TxAuditLogModule
    {
        public static BxPermissions.TreeNode PERM_ReportModule = new BxPermissions.TreeNode("ALM00",
            TxLocalization.F.Perm_AuditLogViewer, null, false, BxPermissions.PermOptions.FullNone,
            new string[] { "BXPADLF" });

        public void SetupPermissions(BxApplication app)
        {
            List<BxPermissions.TreeNode> nodes = new List<BxPermissions.TreeNode>();
            nodes.Add(PERM_ReportModule);
            BxPermissions.SetupPermissionTree(app, nodes);
        }
    }

}
