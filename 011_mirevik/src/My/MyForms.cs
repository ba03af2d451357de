/*
 * Gives each thread lazily created default instances of the project's forms, with one property per
 * form type and a public field that caches the instance. A getter passes its field to
 * Create__Instance__, which builds a new form only when the field is null or the cached form is
 * disposed, and stores the result back. Repeated reads therefore return the same object until it
 * is disposed. A setter accepts only null, and then disposes and clears the cached form through
 * Dispose__Instance__, so the next read builds a fresh one. The MyForms object comes from
 * MyProject.Forms, which keeps one per thread, and the guard against recursive creation is per
 * thread as well.
 */
using System;
using System.Collections;
using System.ComponentModel;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik.My
{
    internal static partial class MyProject
    {
        /// <summary>
        /// MyGroupCollection tells the Visual Basic compiler three things: the properties here
        /// stand for project types deriving from System.Windows.Forms.Form, instances are created
        /// and disposed through the two named methods, and default instances are reached through
        /// My.MyProject.Forms. EditorBrowsable Never keeps the class out of IntelliSense listings.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [MyGroupCollection("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
        internal sealed class MyForms
        {
            /// <summary>
            /// Each m_ field caches the default instance of one form. It starts null, is filled on
            /// the first read of the matching property, and goes back to null when null is assigned
            /// to that property. Reading a field directly skips lazy creation and can return null
            /// or a disposed form.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public AddNewProject m_AddNewProject;
            /// <summary>
            /// Backs the CrystalLogo property, whose name differs from its type,
            /// frmDefaultReportLogo.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmDefaultReportLogo m_CrystalLogo;
            /// <summary>
            /// ctlDayPlanner must still derive from Form and have a public parameterless
            /// constructor, because Create__Instance__ requires both.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public ctlDayPlanner m_ctlDayPlanner;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public ctlNewZalvovexQuoteTool m_ctlNewZalvovexQuoteTool;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public ctlWaitingForData m_ctlWaitingForData;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public Decline m_Decline;
            /// <summary>
            /// This field and m_dxToolWindow share one type but are separate caches, so
            /// DevExpreessToolWindow and dxToolWindow hand out two independent windows.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public DevExpreessToolWindow m_DevExpreessToolWindow;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public DrivingDirections m_DrivingDirections;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public dxCompany m_dxCompany;
            /// <summary>
            /// Second cache of DevExpreessToolWindow, used only by dxToolWindow; clearing one
            /// property leaves the other window alive.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public DevExpreessToolWindow m_dxToolWindow;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmComposeEmail m_frmComposeEmail;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmDashboardViewer m_frmDashboardViewer;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmDatabaseLogin m_frmDatabaseLogin;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmGenericMDI m_frmGenericMDI;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmsplashNew m_frmsplashNew;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public MailView m_MailView;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public Main m_Main;
            /// <summary>
            /// MainForm is a different type from Main and has its own field, so the two are created
            /// and disposed independently.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public MainForm m_MainForm;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public ModalForm m_ModalForm;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public NewToolWindow m_NewToolWindow;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public RecurringInvitation m_RecurringInvitation;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public RoutePlanner m_RoutePlanner;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public SupportCenter m_SupportCenter;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public TempDocs m_TempDocs;

            /// <summary>
            /// ThreadStatic gives each thread its own table of form types whose constructors are
            /// currently running. It is null on a thread until that thread first creates a form.
            /// Create__Instance__ fills it lazily, because an initializer on a ThreadStatic field
            /// would run on one thread only.
            /// </summary>
            [ThreadStatic]
            private static Hashtable m_FormBeingCreated;

            /// <summary>
            /// The first read on a thread creates the form and later reads return the same object.
            /// A read after the form was disposed, for example after a form shown non-modally was
            /// closed, builds a new one.
            /// </summary>
            public AddNewProject AddNewProject
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    // Assigning the result back to the field is what keeps the instance.
                    // Create__Instance__ gets only a copy of the reference and returns either that
                    // same live form or a new one.
                    m_AddNewProject = Create__Instance__(m_AddNewProject);
                    return m_AddNewProject;
                }
                [System.Diagnostics.DebuggerHidden]
                set
                {
                    // Assigning the cached instance itself returns early. That includes assigning
                    // null when nothing is cached, so Dispose__Instance__ is never reached with a
                    // null field.
                    if (ReferenceEquals(value, m_AddNewProject))
                        return;
                    // Any other non-null value is rejected: the property can be cleared but never
                    // replaced with a form built elsewhere.
                    if (value is not null)
                        throw new ArgumentException("Property can only be set to Nothing");
                    // Disposes the cached form and nulls the field, so the next read constructs a
                    // new instance.
                    Dispose__Instance__(ref m_AddNewProject);
                }
            }

            /// <summary>
            /// Created, cached and cleared like every other property here; only its name differs
            /// from its type.
            /// </summary>
            public frmDefaultReportLogo CrystalLogo
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    m_CrystalLogo = Create__Instance__(m_CrystalLogo);
                    return m_CrystalLogo;
                }
                [System.Diagnostics.DebuggerHidden]
                set
                {
                    if (ReferenceEquals(value, m_CrystalLogo))
                        return;
                    if (value is not null)
                        throw new ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_CrystalLogo);
                }
            }

            /// <summary>
            /// Each thread that reads this gets its own ctlDayPlanner, because MyForms itself is
            /// held per thread.
            /// </summary>
            public ctlDayPlanner ctlDayPlanner
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    m_ctlDayPlanner = Create__Instance__(m_ctlDayPlanner);
                    return m_ctlDayPlanner;
                }
                [System.Diagnostics.DebuggerHidden]
                set
                {
                    if (ReferenceEquals(value, m_ctlDayPlanner))
                        return;
                    if (value is not null)
                        throw new ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_ctlDayPlanner);
                }
            }

            /// <summary>
            /// The first read runs the constructor synchronously on the calling thread before
            /// returning.
            /// </summary>
            public ctlNewZalvovexQuoteTool ctlNewZalvovexQuoteTool
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    m_ctlNewZalvovexQuoteTool = Create__Instance__(m_ctlNewZalvovexQuoteTool);
                    return m_ctlNewZalvovexQuoteTool;
                }
                [System.Diagnostics.DebuggerHidden]
                set
                {
                    if (ReferenceEquals(value, m_ctlNewZalvovexQuoteTool))
                        return;
                    if (value is not null)
                        throw new ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_ctlNewZalvovexQuoteTool);
                }
            }

            /// <summary>
            /// Setting this to null affects only this form; all other cached forms stay as they
            /// are.
            /// </summary>
            public ctlWaitingForData ctlWaitingForData
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    m_ctlWaitingForData = Create__Instance__(m_ctlWaitingForData);
                    return m_ctlWaitingForData;
                }
                [System.Diagnostics.DebuggerHidden]
                set
                {
                    if (ReferenceEquals(value, m_ctlWaitingForData))
                        return;
                    if (value is not null)
                        throw new ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_ctlWaitingForData);
                }
            }

            /// <summary>
            /// If the constructor throws, m_Decline keeps its previous value, so a later read tries
            /// construction again.
            /// </summary>
            public Decline Decline
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    m_Decline = Create__Instance__(m_Decline);
                    return m_Decline;
                }
                [System.Diagnostics.DebuggerHidden]
                set
                {
                    if (ReferenceEquals(value, m_Decline))
                        return;
                    if (value is not null)
                        throw new ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_Decline);
                }
            }

            /// <summary>
            /// Reads a separate cache from dxToolWindow, even though both return
            /// DevExpreessToolWindow.
            /// </summary>
            public DevExpreessToolWindow DevExpreessToolWindow
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    m_DevExpreessToolWindow = Create__Instance__(m_DevExpreessToolWindow);
                    return m_DevExpreessToolWindow;
                }
                [System.Diagnostics.DebuggerHidden]
                set
                {
                    if (ReferenceEquals(value, m_DevExpreessToolWindow))
                        return;
                    if (value is not null)
                        throw new ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_DevExpreessToolWindow);
                }
            }

            /// <summary>
            /// A closed and disposed DrivingDirections is replaced on the next read rather than
            /// returned.
            /// </summary>
            public DrivingDirections DrivingDirections
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    m_DrivingDirections = Create__Instance__(m_DrivingDirections);
                    return m_DrivingDirections;
                }
                [System.Diagnostics.DebuggerHidden]
                set
                {
                    if (ReferenceEquals(value, m_DrivingDirections))
                        return;
                    if (value is not null)
                        throw new ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_DrivingDirections);
                }
            }

            /// <summary>
            /// Same lazy pattern; the returned object stays cached until it is disposed or null is
            /// assigned.
            /// </summary>
            public dxCompany dxCompany
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    m_dxCompany = Create__Instance__(m_dxCompany);
                    return m_dxCompany;
                }
                [System.Diagnostics.DebuggerHidden]
                set
                {
                    if (ReferenceEquals(value, m_dxCompany))
                        return;
                    if (value is not null)
                        throw new ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_dxCompany);
                }
            }

            /// <summary>
            /// Independent second DevExpreessToolWindow; assigning null here disposes only this
            /// instance.
            /// </summary>
            public DevExpreessToolWindow dxToolWindow
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    m_dxToolWindow = Create__Instance__(m_dxToolWindow);
                    return m_dxToolWindow;
                }
                [System.Diagnostics.DebuggerHidden]
                set
                {
                    if (ReferenceEquals(value, m_dxToolWindow))
                        return;
                    if (value is not null)
                        throw new ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_dxToolWindow);
                }
            }

            /// <summary>
            /// Repeated reads return the same frmComposeEmail, so state left on it by one caller is
            /// seen by the next.
            /// </summary>
            public frmComposeEmail frmComposeEmail
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    m_frmComposeEmail = Create__Instance__(m_frmComposeEmail);
                    return m_frmComposeEmail;
                }
                [System.Diagnostics.DebuggerHidden]
                set
                {
                    if (ReferenceEquals(value, m_frmComposeEmail))
                        return;
                    if (value is not null)
                        throw new ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_frmComposeEmail);
                }
            }

            /// <summary>
            /// A constructor that reads this same property would trigger the recursion error in
            /// Create__Instance__.
            /// </summary>
            public frmDashboardViewer frmDashboardViewer
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    m_frmDashboardViewer = Create__Instance__(m_frmDashboardViewer);
                    return m_frmDashboardViewer;
                }
                [System.Diagnostics.DebuggerHidden]
                set
                {
                    if (ReferenceEquals(value, m_frmDashboardViewer))
                        return;
                    if (value is not null)
                        throw new ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_frmDashboardViewer);
                }
            }

            /// <summary>
            /// Setting a non-null frmDatabaseLogin throws ArgumentException, even if it is of the
            /// right type.
            /// </summary>
            public frmDatabaseLogin frmDatabaseLogin
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    m_frmDatabaseLogin = Create__Instance__(m_frmDatabaseLogin);
                    return m_frmDatabaseLogin;
                }
                [System.Diagnostics.DebuggerHidden]
                set
                {
                    if (ReferenceEquals(value, m_frmDatabaseLogin))
                        return;
                    if (value is not null)
                        throw new ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_frmDatabaseLogin);
                }
            }

            /// <summary>
            /// Each thread that reads this gets its own frmGenericMDI; the instance is not shared
            /// between threads.
            /// </summary>
            public frmGenericMDI frmGenericMDI
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    m_frmGenericMDI = Create__Instance__(m_frmGenericMDI);
                    return m_frmGenericMDI;
                }
                [System.Diagnostics.DebuggerHidden]
                set
                {
                    if (ReferenceEquals(value, m_frmGenericMDI))
                        return;
                    if (value is not null)
                        throw new ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_frmGenericMDI);
                }
            }

            /// <summary>
            /// A disposed splash form is recreated on the next read, not handed out disposed.
            /// </summary>
            public frmsplashNew frmsplashNew
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    m_frmsplashNew = Create__Instance__(m_frmsplashNew);
                    return m_frmsplashNew;
                }
                [System.Diagnostics.DebuggerHidden]
                set
                {
                    if (ReferenceEquals(value, m_frmsplashNew))
                        return;
                    if (value is not null)
                        throw new ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_frmsplashNew);
                }
            }

            /// <summary>
            /// Same lazy pattern as the other properties; the field holds the instance between
            /// reads.
            /// </summary>
            public MailView MailView
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    m_MailView = Create__Instance__(m_MailView);
                    return m_MailView;
                }
                [System.Diagnostics.DebuggerHidden]
                set
                {
                    if (ReferenceEquals(value, m_MailView))
                        return;
                    if (value is not null)
                        throw new ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_MailView);
                }
            }

            /// <summary>
            /// Main and MainForm below are separate types with separate caches.
            /// </summary>
            public Main Main
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    m_Main = Create__Instance__(m_Main);
                    return m_Main;
                }
                [System.Diagnostics.DebuggerHidden]
                set
                {
                    if (ReferenceEquals(value, m_Main))
                        return;
                    if (value is not null)
                        throw new ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_Main);
                }
            }

            /// <summary>
            /// Cleared only by assigning null, which also disposes the cached MainForm.
            /// </summary>
            public MainForm MainForm
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    m_MainForm = Create__Instance__(m_MainForm);
                    return m_MainForm;
                }
                [System.Diagnostics.DebuggerHidden]
                set
                {
                    if (ReferenceEquals(value, m_MainForm))
                        return;
                    if (value is not null)
                        throw new ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_MainForm);
                }
            }

            /// <summary>
            /// A form shown modally is not disposed on close, so this property keeps returning the
            /// same instance after the dialog closes.
            /// </summary>
            public ModalForm ModalForm
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    m_ModalForm = Create__Instance__(m_ModalForm);
                    return m_ModalForm;
                }
                [System.Diagnostics.DebuggerHidden]
                set
                {
                    if (ReferenceEquals(value, m_ModalForm))
                        return;
                    if (value is not null)
                        throw new ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_ModalForm);
                }
            }

            /// <summary>
            /// Created on demand like the others; null until first read on this thread.
            /// </summary>
            public NewToolWindow NewToolWindow
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    m_NewToolWindow = Create__Instance__(m_NewToolWindow);
                    return m_NewToolWindow;
                }
                [System.Diagnostics.DebuggerHidden]
                set
                {
                    if (ReferenceEquals(value, m_NewToolWindow))
                        return;
                    if (value is not null)
                        throw new ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_NewToolWindow);
                }
            }

            /// <summary>
            /// Assigning the current instance back to itself is a no-op, not an error.
            /// </summary>
            public RecurringInvitation RecurringInvitation
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    m_RecurringInvitation = Create__Instance__(m_RecurringInvitation);
                    return m_RecurringInvitation;
                }
                [System.Diagnostics.DebuggerHidden]
                set
                {
                    if (ReferenceEquals(value, m_RecurringInvitation))
                        return;
                    if (value is not null)
                        throw new ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_RecurringInvitation);
                }
            }

            /// <summary>
            /// Same lazy pattern; the cached form is replaced only after it is disposed or cleared.
            /// </summary>
            public RoutePlanner RoutePlanner
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    m_RoutePlanner = Create__Instance__(m_RoutePlanner);
                    return m_RoutePlanner;
                }
                [System.Diagnostics.DebuggerHidden]
                set
                {
                    if (ReferenceEquals(value, m_RoutePlanner))
                        return;
                    if (value is not null)
                        throw new ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_RoutePlanner);
                }
            }

            /// <summary>
            /// A read during SupportCenter's own constructor on the same thread throws instead of
            /// recursing.
            /// </summary>
            public SupportCenter SupportCenter
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    m_SupportCenter = Create__Instance__(m_SupportCenter);
                    return m_SupportCenter;
                }
                [System.Diagnostics.DebuggerHidden]
                set
                {
                    if (ReferenceEquals(value, m_SupportCenter))
                        return;
                    if (value is not null)
                        throw new ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_SupportCenter);
                }
            }

            /// <summary>
            /// The final property follows the same getter and setter rules as all the ones above.
            /// </summary>
            public TempDocs TempDocs
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    m_TempDocs = Create__Instance__(m_TempDocs);
                    return m_TempDocs;
                }
                [System.Diagnostics.DebuggerHidden]
                set
                {
                    if (ReferenceEquals(value, m_TempDocs))
                        return;
                    if (value is not null)
                        throw new ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_TempDocs);
                }
            }

            /// <summary>
            /// Returns Instance when it is a live form, otherwise constructs a new T. The caller
            /// must store the result, since changing the parameter does not reach the caller's
            /// field.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            private static T Create__Instance__<T>(T Instance)
                where T : System.Windows.Forms.Form, new()
            {
                // A disposed form counts as missing, so a closed default form is replaced rather
                // than handed out disposed.
                if (Instance is null || Instance.IsDisposed)
                {
                    // If the table already exists on this thread and holds typeof(T), a T
                    // constructor is running further down this same call stack. An example is a
                    // form whose constructor reads its own default-instance property.
                    if (m_FormBeingCreated is not null)
                    {
                        if (m_FormBeingCreated.ContainsKey(typeof(T)))
                        {
                            // Throws instead of recursing: otherwise the nested read would still
                            // see a null field and start another T constructor, which would read
                            // the property again, without end.
                            throw new InvalidOperationException(Utils.GetResourceString("WinForms_RecursiveFormCreate"));
                        }
                    }
                    else
                    {
                        // First form creation on this thread, so its table is created here.
                        m_FormBeingCreated = new Hashtable();
                    }

                    // Marks T as under construction. The ContainsKey check above rules out a
                    // duplicate key. Different types may still nest: a Main constructor reading
                    // AddNewProject leaves two keys in the table at once.
                    m_FormBeingCreated.Add(typeof(T), null);
                    try
                    {
                        // The new form goes back to the property getter, which stores it in its
                        // field.
                        return new T();
                    }
                    catch (System.Reflection.TargetInvocationException ex) when (ex.InnerException is not null)
                    {
                        // The filter catches only a TargetInvocationException that carries an
                        // inner exception. That inner exception is rethrown inside an
                        // InvalidOperationException whose localized message includes the inner
                        // message. Other exceptions pass through unchanged.
                        string resourceValue = Utils.GetResourceString("WinForms_SeeInnerException", ex.InnerException.Message);
                        throw new InvalidOperationException(resourceValue, ex.InnerException);
                    }
                    finally
                    {
                        // Runs on success and on failure so that T is always unmarked. A leftover
                        // key would make every later read of that property on this thread throw
                        // the recursion error.
                        m_FormBeingCreated.Remove(typeof(T));
                    }
                }

                // A live cached form is returned as is, and no constructor runs.
                return Instance;
            }

            /// <summary>
            /// Called only from setters after their early return, so instance is non-null here.
            /// Passing it by ref lets the method null the caller's field directly.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            private void Dispose__Instance__<T>(ref T instance)
                where T : System.Windows.Forms.Form
            {
                // Disposing releases the form's window and resources. After this, IsDisposed is
                // true for any other reference to the same form.
                instance.Dispose();
                // Nulling the field drops the cache's reference, so the next getter read takes the
                // creation path.
                instance = null;
            }

            /// <summary>
            /// This public parameterless constructor satisfies the new() constraint of
            /// ThreadSafeObjectProvider, which builds one MyForms per thread.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.Diagnostics.DebuggerHidden]
            public MyForms()
            {
            }

            /// <summary>
            /// Equals, GetHashCode and ToString only defer to object. EditorBrowsable Never hides
            /// them from IntelliSense.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override bool Equals(object o) => base.Equals(o);

            /// <summary>
            /// Reference-based hash from object, matching the reference equality above.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override int GetHashCode() => base.GetHashCode();

            /// <summary>
            /// new hides object.GetType with a method returning typeof(MyForms). Because the class
            /// is sealed, this is the same type object.GetType reports.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal new Type GetType() => typeof(MyForms);

            /// <summary>
            /// object.ToString returns the type's full name.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override string ToString() => base.ToString();
        }
    }
}
