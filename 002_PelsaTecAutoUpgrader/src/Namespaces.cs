// frmUpgraderManager.cs and frmPackageInfo.cs import these namespaces; no type from them is used.
namespace PelsaTec.AutoUpgrader.BLL { }
namespace PelsaTec.AutoUpgrader.Model { }
