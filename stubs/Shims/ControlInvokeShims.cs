// Stand-in for .NET 9's Control.Invoke<T>(Func<T>), which net48 and Mono lack. An extension
// method would lose to Control.Invoke(Delegate), so the member is declared in the classes that
// call it.
using TorleLix.Common;

namespace TorleLix.GUI.Forms.FrmMainControls;

partial class AccountListViewDGV
{
    public T Invoke<T>(Func<T> method) => InvokeRequired ? (T)base.Invoke(method) : method();
}

partial class AccountListViewNW
{
    public T Invoke<T>(Func<T> method) => InvokeRequired ? (T)base.Invoke(method) : method();
}
