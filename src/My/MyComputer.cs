/*
 * Serves as the computer object returned by My.Computer. It adds nothing to ServerComputer beyond
 * a public parameterless constructor, which the new() constraint on ThreadSafeObjectProvider
 * requires.
 */
#pragma warning disable 1591

namespace My
{
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    internal class MyComputer : Microsoft.VisualBasic.Devices.ServerComputer
    {
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public MyComputer()
        {
        }
    }
}
#pragma warning restore 1591
