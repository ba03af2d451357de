/*
 * Lazily creates and caches client proxies for web services, one instance per type on each thread,
 * as properties of the MyWebServices object that MyProject.WebServices keeps per thread. A getter
 * builds a proxy with its parameterless constructor only when its field is null. A setter accepts
 * only null and then just clears the field, so the next read builds a new proxy.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik.My
{
    internal static partial class MyProject
    {
        /// <summary>
        /// MyGroupCollection ties these properties to types deriving from SoapHttpClientProtocol
        /// and to the two methods below. Its last argument is empty, so no default-instance
        /// expression is given.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [MyGroupCollection("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        internal sealed class MyWebServices
        {
            /// <summary>
            /// Cached proxy, null until the first read of CurrencyConvertor on this thread.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public mirevik.net.webservicex.www.CurrencyConvertor m_CurrencyConvertor;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public mirevik.net.teletrac.xmlgateway.TeletracXMLGateway m_TeletracXMLGateway;

            /// <summary>
            /// Reads on one thread share one proxy, so settings a caller changes on it, such as its
            /// URL, persist for later reads.
            /// </summary>
            public mirevik.net.webservicex.www.CurrencyConvertor CurrencyConvertor
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    m_CurrencyConvertor = Create__Instance__(m_CurrencyConvertor);
                    return m_CurrencyConvertor;
                }
                [System.Diagnostics.DebuggerHidden]
                set
                {
                    // Assigning the current value returns early, including null when nothing is
                    // cached; any other non-null value throws below.
                    if (ReferenceEquals(value, m_CurrencyConvertor))
                        return;
                    if (value is not null)
                        throw new ArgumentException("Property can only be set to Nothing");
                    // Drops the cached proxy so the next read constructs a fresh one with default
                    // settings.
                    Dispose__Instance__(ref m_CurrencyConvertor);
                }
            }

            public mirevik.net.teletrac.xmlgateway.TeletracXMLGateway TeletracXMLGateway
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    m_TeletracXMLGateway = Create__Instance__(m_TeletracXMLGateway);
                    return m_TeletracXMLGateway;
                }
                [System.Diagnostics.DebuggerHidden]
                set
                {
                    if (ReferenceEquals(value, m_TeletracXMLGateway))
                        return;
                    if (value is not null)
                        throw new ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_TeletracXMLGateway);
                }
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.Diagnostics.DebuggerHidden]
            public override bool Equals(object o) => base.Equals(o);

            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.Diagnostics.DebuggerHidden]
            public override int GetHashCode() => base.GetHashCode();

            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.Diagnostics.DebuggerHidden]
            internal new Type GetType() => typeof(MyWebServices);

            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.Diagnostics.DebuggerHidden]
            public override string ToString() => base.ToString();

            /// <summary>
            /// Unlike MyForms.Create__Instance__, this has no disposed check and no recursion
            /// guard; only a null field triggers construction.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            private static T Create__Instance__<T>(T instance)
                where T : new()
            {
                if (instance is null)
                {
                    return new T();
                }
                else
                    return instance;
            }

            /// <summary>
            /// Only resets the field to default, which is null for these proxy classes. The proxy
            /// is not disposed; it is simply no longer referenced by the cache.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            private void Dispose__Instance__<T>(ref T instance) => instance = default;

            /// <summary>
            /// This public parameterless constructor satisfies ThreadSafeObjectProvider's new()
            /// constraint.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.Diagnostics.DebuggerHidden]
            public MyWebServices()
            {
            }
        }
    }
}
