/*
 * Hands out default form instances per thread: Forms returns a MyForms kept in a thread-static
 * field, so each thread that asks gets its own. That object's Form2 property makes a new Form2 on
 * first use, and again whenever the one it holds has been disposed.
 */
namespace melbeRel.My
{
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    internal static class MyProject
    {
        private static readonly ThreadSafeObjectProvider<MyForms> m_MyFormsObjectProvider = new ThreadSafeObjectProvider<MyForms>();

        internal static MyForms Forms => m_MyFormsObjectProvider.GetInstance;

        /// <summary>The default instance of each form, made when first asked for and again after it was disposed.</summary>
        internal sealed class MyForms
        {
            public Form2 m_Form2;

            public Form2 Form2
            {
                get
                {
                    if (m_Form2 == null || m_Form2.IsDisposed)
                    {
                        m_Form2 = new Form2();
                    }
                    return m_Form2;
                }
            }
        }

        internal sealed class ThreadSafeObjectProvider<T> where T : new()
        {
            [global::System.ThreadStatic()]
            private static T m_ThreadStaticValue;

            /// <summary>
            /// The field is separate for each thread and each T, so ??= builds a new T the first
            /// time a thread reads it and reuses that instance on the same thread afterwards.
            /// </summary>
            internal T GetInstance => m_ThreadStaticValue ??= new T();
        }
    }
}
