namespace My
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Web;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.ApplicationServices;
    using Microsoft.VisualBasic.CompilerServices;
    using Microsoft.VisualBasic.Logging;
    using Microsoft.VisualBasic.MyServices.Internal;
    
    [StandardModule]
    [HideModuleName]
    [GeneratedCode("MyTemplate", "8.0.0.0")]
    internal sealed class MyProject
    {
        private static readonly MyProject.ThreadSafeObjectProvider<MyComputer> m_ComputerObjectProvider = new MyProject.ThreadSafeObjectProvider<MyComputer>();
        private static readonly MyProject.ThreadSafeObjectProvider<WebUser> m_UserObjectProvider = new MyProject.ThreadSafeObjectProvider<WebUser>();
        private static readonly MyProject.ThreadSafeObjectProvider<AspLog> m_LogObjectProvider = new MyProject.ThreadSafeObjectProvider<AspLog>();
        
        [System.ComponentModel.Design.HelpKeywordAttribute("My.Computer")]
        internal static MyComputer Computer
        {
            [System.Diagnostics.DebuggerHidden()]
            get
            {
                return m_ComputerObjectProvider.GetInstance;
            }
        }
        
        [System.ComponentModel.Design.HelpKeywordAttribute("My.User")]
        internal static Microsoft.VisualBasic.ApplicationServices.WebUser User
        {
            [System.Diagnostics.DebuggerHidden()]
            get
            {
                return m_UserObjectProvider.GetInstance;
            }
        }
        
        [System.ComponentModel.Design.HelpKeywordAttribute("My.Request")]
        internal static System.Web.HttpRequest Request
        {
            [System.Diagnostics.DebuggerHidden()]
            get
            {
                HttpContext context = HttpContext.Current;
                if ((context != null))
                {
                    return context.Request;
                }
                else
                {
                    return null;
                }
            }
        }
        
        [System.ComponentModel.Design.HelpKeywordAttribute("My.Response")]
        internal static System.Web.HttpResponse Response
        {
            [System.Diagnostics.DebuggerHidden()]
            get
            {
                HttpContext context = HttpContext.Current;
                if ((context != null))
                {
                    return context.Response;
                }
                else
                {
                    return null;
                }
            }
        }
        
        [System.ComponentModel.Design.HelpKeywordAttribute("My.Application.Log")]
        internal static Microsoft.VisualBasic.Logging.AspLog Log
        {
            [System.Diagnostics.DebuggerHidden()]
            get
            {
                return m_LogObjectProvider.GetInstance;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ComVisible(false)]
        internal sealed class ThreadSafeObjectProvider<T> where T : new()
        {
            /// <summary>
            /// Stores the per-thread instance of this type in ASP.NET
            /// </summary>
            /// <remarks>
            /// This is stored in the Context if the current thread is in a Asp.Net page, otherwise it is
            /// stored in the thread
            /// </remarks>
            private readonly ContextValue<T> m_Context;
            internal T GetInstance
            {
                [DebuggerHidden()]
                get
                {
                    T Value = m_Context.Value;
                    if (((object)Value == null))
                    {
                        Value = new T();
                        m_Context.Value = Value;
                    }
                    return Value;
                }
            }
            
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerHidden()]
            public ThreadSafeObjectProvider()
            {
                m_Context = new ContextValue<T>();
            }
        }
    }
}
