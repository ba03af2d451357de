using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik.My
{
    [StandardModule]
    [HideModuleName]
    [GeneratedCode("MyTemplate", "11.0.0.0")]
    internal static partial class MyProject
    {
        // Thread safe, per-thread singleton implementation
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ComVisible(false)]
        internal sealed class ThreadSafeObjectProvider<T> where T : new()
        {
            [ThreadStatic] private static T m_ThreadStaticValue;

            internal T GetInstance
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    if (m_ThreadStaticValue is null)
                        m_ThreadStaticValue = new T();
                    return m_ThreadStaticValue;
                }
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.Diagnostics.DebuggerHidden]
            public ThreadSafeObjectProvider()
            {
            }
        }

        private static readonly ThreadSafeObjectProvider<MyComputer> m_ComputerObjectProvider = new();

        [HelpKeyword("My.Computer")]
        internal static MyComputer Computer
        {
            [System.Diagnostics.DebuggerHidden]
            get => m_ComputerObjectProvider.GetInstance;
        }

        private static readonly ThreadSafeObjectProvider<MyApplication> m_AppObjectProvider = new();

        [HelpKeyword("My.Application")]
        internal static MyApplication Application
        {
            [System.Diagnostics.DebuggerHidden]
            get => m_AppObjectProvider.GetInstance;
        }

        private static readonly ThreadSafeObjectProvider<Microsoft.VisualBasic.ApplicationServices.User> m_UserObjectProvider = new();

        [HelpKeyword("My.User")]
        internal static Microsoft.VisualBasic.ApplicationServices.User User
        {
            [System.Diagnostics.DebuggerHidden]
            get => m_UserObjectProvider.GetInstance;
        }

        private static MyProject.ThreadSafeObjectProvider<MyForms> m_MyFormsObjectProvider = new();

        [HelpKeyword("My.Forms")]
        internal static MyForms Forms
        {
            [System.Diagnostics.DebuggerHidden]
            get => m_MyFormsObjectProvider.GetInstance;
        }

        private static readonly MyProject.ThreadSafeObjectProvider<MyWebServices> m_MyWebServicesObjectProvider = new();

        [HelpKeyword("My.WebServices")]
        internal static MyWebServices WebServices
        {
            [System.Diagnostics.DebuggerHidden]
            get => m_MyWebServicesObjectProvider.GetInstance;
        }
    }
}

namespace mirevik.My
{
    /// <summary>My.Computer: the machine's registry, clock, file system and so on, as Visual Basic provides them.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class MyComputer : Microsoft.VisualBasic.Devices.Computer
    {
    }
}
