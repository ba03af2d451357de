/*
 * Extends a DevExpress MVVMContext with a fluent API that wires view-model commands to triggers
 * and to control events. OfTypeEx returns a struct holding the context. Its WithCommand overloads
 * return trigger builders and WithEvent returns an event binding builder, and all of them register
 * on that one context. Every selector is reduced by MethodOf to a MethodInfo and rebuilt by
 * ToActionCall or ToTaskCall into a plain call with default arguments, which is the form handed to
 * the DevExpress methods. This works whether the selector is a method call or a method group
 * turned into a delegate. Two nested behaviors extend the library: one runs a callback when an
 * async command stops executing, and the other lets event args be filtered and modified before
 * they reach a command.
 */
using DevExpress.Utils.MVVM;
using System;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using DevPOCOViewModelExtensions = DevExpress.Mvvm.POCO.POCOViewModelExtensions;

namespace mirevik.Email.ComposeEmail
{
    public static class MVVMContextExtensions
    {
        /// <summary>
        /// Entry point, as in context.OfTypeEx&lt;MyViewModel&gt;(). The struct only copies the
        /// context reference, so every builder it returns registers on the same context.
        /// </summary>
        internal static MVVMContextFluentAPIExtended<TViewModel> OfTypeEx<
            TViewModel>(
                this MVVMContext context) where TViewModel : class => new(context);

        /// <summary>
        /// Builds x =&gt; x.Method(default, ...) as an Action, so a command method with any
        /// parameter list fits the Expression&lt;Action&lt;TViewModel&gt;&gt; parameters of the
        /// library. For Send(string to, int count) the result is x =&gt; x.Send(null, 0).
        /// </summary>
        static Expression<Action<TViewModel>> ToActionCall<TViewModel>(MethodInfo commandMethod)
        {
            var param = Expression.Parameter(typeof(TViewModel), "x");
            // Creates one Expression.Default per parameter, in declaration order. A parameterless
            // method gives an empty array and so x => x.Method().
            var arguments = commandMethod.GetParameters().Select(p => Expression.Default(p.ParameterType)).ToArray();
            return Expression.Lambda<Action<TViewModel>>(Expression.Call(param, commandMethod, arguments), param);
        }
        /// <summary>
        /// Does the same rebuild as ToActionCall but types the lambda as returning Task, the form
        /// GetAsyncCommand takes in AsyncCommandTriggerBuilder.After.
        /// </summary>
        static Expression<Func<TViewModel, Task>> ToTaskCall<TViewModel>(MethodInfo commandMethod)
        {
            var param = Expression.Parameter(typeof(TViewModel), "x");
            var arguments = commandMethod.GetParameters().Select(p => Expression.Default(p.ParameterType)).ToArray();
            return Expression.Lambda<Func<TViewModel, Task>>(Expression.Call(param, commandMethod, arguments), param);
        }
        static MethodInfo MethodOf(LambdaExpression e)
        {
            // Matches the shape x => x.Method(...), a call made directly on the lambda parameter.
            // A call on any other object, such as a captured field, does not match here.
            if (e.Body is MethodCallExpression mc && mc.Object == e.Parameters[0])
                return mc.Method;
            // Matches the shape x => x.Method used as a delegate. The method-group conversion
            // appears as a conversion wrapping a call on a constant MethodInfo, and that constant
            // is the target method.
            if (e.Body is UnaryExpression { Operand: MethodCallExpression { Object: ConstantExpression { Value: MethodInfo mi } } })
                return mi;

            // Any other body, such as a property access, is rejected while the chain is being
            // built rather than when the command runs.
            throw new ArgumentException("Expected x => x.Method or x => x.Method(...)", nameof(e));
        }

        /// <summary>
        /// The delegate type of the selector picks the overload, and with it either the sync
        /// builder or the async builder.
        /// </summary>
        public readonly struct MVVMContextFluentAPIExtended<TViewModel> where TViewModel : class
        {
            readonly MVVMContext context;

            public MVVMContextFluentAPIExtended(MVVMContext context)
                => this.context = context;

            /// <summary>
            /// Takes a method group with one parameter, such as x =&gt; x.Save. TCommandParam is
            /// inferred from the Action&lt;T&gt;.
            /// </summary>
            internal CommandTriggerBuilder<TCommandParam> WithCommand<TCommandParam>(Expression<Func<TViewModel, Action<TCommandParam>>> commandSelector)
                => new(context, commandSelector);
            internal CommandTriggerBuilder<object> WithCommand(Expression<Action<TViewModel>> commandSelector)
                => new(context, commandSelector);

            internal AsyncCommandTriggerBuilder<TCommandParam> WithCommand<TCommandParam>(Expression<Func<TViewModel, Func<TCommandParam, Task>>> asyncCommandSelector)
                => new(context, asyncCommandSelector);
            /// <summary>
            /// TCommandParam does not appear in this selector, so callers must state it explicitly.
            /// </summary>
            internal AsyncCommandTriggerBuilder<TCommandParam> WithCommand<TCommandParam>(Expression<Func<TViewModel, Func<Task>>> asyncCommandSelector)
                => new(context, asyncCommandSelector);
            internal AsyncCommandTriggerBuilder<object> WithCommand(Expression<Func<TViewModel, Task>> asyncCommandSelector)
                => new(context, asyncCommandSelector);

            /// <summary>
            /// The event is named by string on source. TEventArgs types the filter, modifier and
            /// converter given later to AttachCommand.
            /// </summary>
            internal EventBindingBuilder<TEventArgs> WithEvent<TEventArgs>(object source, string eventName)
                where TEventArgs : EventArgs => new(context, source, eventName);

            /// <summary>
            /// Stores the raw selector and resolves it again in every trigger method, so a bad
            /// selector throws on the first Before, After or OnCanExecuteChanged call.
            /// TCommandParam only carries the type through the chain.
            /// </summary>
            internal readonly struct CommandTriggerBuilder<TCommandParam>
            {
                readonly MVVMContext context;
                readonly LambdaExpression commandSelector;

                public CommandTriggerBuilder(MVVMContext context, LambdaExpression commandSelector)
                {
                    this.context = context;
                    this.commandSelector = commandSelector;
                }

                /// <summary>
                /// Returning this gives a copy of the struct that shares the same context, so After
                /// and OnCanExecuteChanged can be chained for the same command.
                /// </summary>
                internal CommandTriggerBuilder<TCommandParam> Before(Action preCommandAction)
                {
                    context.SetCommandTrigger(ToActionCall<TViewModel>(MethodOf(commandSelector)), preCommandAction, CommandTriggerExecutionMode.Before);
                    return this;
                }

                internal CommandTriggerBuilder<TCommandParam> After(Action postCommandAction)
                {
                    context.SetCommandTrigger(ToActionCall<TViewModel>(MethodOf(commandSelector)), postCommandAction, CommandTriggerExecutionMode.After);
                    return this;
                }

                /// <summary>
                /// The action runs when the command's can-execute state changes.
                /// </summary>
                internal CommandTriggerBuilder<TCommandParam> OnCanExecuteChanged(Action commandCanExecuteChangedAction)
                {
                    context.SetCommandTrigger(ToActionCall<TViewModel>(MethodOf(commandSelector)), commandCanExecuteChangedAction, CommandTriggerExecutionMode.CanExecuteChanged);
                    return this;
                }
            }
            /// <summary>
            /// Works like CommandTriggerBuilder, except that After waits for the end of the
            /// asynchronous work through a behavior instead of setting an After trigger.
            /// </summary>
            internal readonly struct AsyncCommandTriggerBuilder<TCommandParam>
            {
                readonly MVVMContext context;
                readonly LambdaExpression commandSelector;

                public AsyncCommandTriggerBuilder(MVVMContext context, LambdaExpression asyncCommandSelector)
                {
                    this.context = context;
                    this.commandSelector = asyncCommandSelector;
                }

                internal AsyncCommandTriggerBuilder<TCommandParam> Before(Action preCommandAction)
                {
                    context.SetCommandTrigger(ToActionCall<TViewModel>(MethodOf(commandSelector)), preCommandAction, CommandTriggerExecutionMode.Before);
                    return this;
                }

                /// <summary>
                /// The callback receives the view model and fires when the async command's
                /// IsExecuting turns false. The view model is read once here, so the context must
                /// already hold one when After is called.
                /// </summary>
                internal AsyncCommandTriggerBuilder<TCommandParam> After(Action<TViewModel> postCommandAction)
                {
                    var viewModel = context.GetViewModel<TViewModel>();
                    // The behavior's source is the async command object fetched from the POCO view
                    // model. It therefore listens to that command's PropertyChanged, not to a
                    // control.
                    context.AttachBehavior<AfterAsyncCommandBehavior>(
                        DevPOCOViewModelExtensions.GetAsyncCommand<TViewModel>(viewModel, ToTaskCall<TViewModel>(MethodOf(commandSelector))),
                        (behavior) =>
                    {
                        // The behavior has only a parameterless constructor, so its fields are set
                        // through this init callback.
                        behavior.ViewModel = viewModel;
                        behavior.PostCommandAction = postCommandAction;
                    });

                    return this;
                }

                internal AsyncCommandTriggerBuilder<TCommandParam> OnCanExecuteChanged(Action commandCanExecuteChangedAction)
                {
                    context.SetCommandTrigger(ToActionCall<TViewModel>(MethodOf(commandSelector)), commandCanExecuteChangedAction, CommandTriggerExecutionMode.CanExecuteChanged);
                    return this;
                }
            }
            /// <summary>
            /// Subscribes to PropertyChanged on its Source, which must be an IAsyncCommand.
            /// ViewModel and PostCommandAction must be set before the event fires, which After
            /// does.
            /// </summary>
            public class AfterAsyncCommandBehavior : EventTriggerBase<PropertyChangedEventArgs>
            {
                public TViewModel ViewModel;
                public Action<TViewModel> PostCommandAction;

                public AfterAsyncCommandBehavior() : base("PropertyChanged") { }

                protected override void OnEvent()
                {
                    // Only the change of IsExecuting to false runs the action. Other property
                    // changes and the start of execution are ignored, so a command that runs twice
                    // fires the action twice.
                    if (Args.PropertyName == "IsExecuting" && !((DevExpress.Mvvm.IAsyncCommand)Source).IsExecuting)
                        PostCommandAction(ViewModel);
                }
            }
            /// <summary>
            /// Binds the named event on source to a command. The AttachCommand overloads differ
            /// only in the shape of the selector and in how the event args become the command
            /// parameter.
            /// </summary>
            internal readonly struct EventBindingBuilder<TEventArgs> where TEventArgs : EventArgs
            {
                readonly MVVMContext context;
                readonly object source;
                readonly string eventName;

                public EventBindingBuilder(MVVMContext context, object source, string eventName)
                {
                    this.context = context;
                    this.source = source;
                    this.eventName = eventName;
                }

                /// <summary>
                /// Folds the optional modifier into the filter, and a null filter counts as
                /// accepting every event. Example: a filter that accepts only Enter plus a modifier
                /// that marks the key handled. Enter runs the modifier and returns true, while any
                /// other key returns false and skips the modifier.
                /// </summary>
                Predicate<TEventArgs> EmbedModifierIntoFilter(
                    Action<TViewModel, TEventArgs> eventArgsModifier,
                    Predicate<TEventArgs> eventFilter)
                {
                    // Captured once when AttachCommand is called, not read again for each event.
                    var viewModel = context.GetViewModel<TViewModel>();
                    return (e) =>
                    {
                        var result = eventFilter?.Invoke(e) ?? true;
                        if (result)
                            eventArgsModifier?.Invoke(viewModel, e);
                        return result;
                    };
                }

                /// <summary>
                /// Handles a parameterless method-group selector. The identity converter passes the
                /// event args object itself as the command parameter.
                /// </summary>
                internal EventBindingBuilder<TEventArgs> AttachCommand(
                    Expression<Func<TViewModel, Action>> commandSelector,
                    Action<TViewModel, TEventArgs> eventArgsModifier = null,
                    Predicate<TEventArgs> eventFilter = null)
                {
                    // The arguments after source and option line up with ModifiableEventBehavior's
                    // constructor: event name, selector, converter and filter.
                    context.AttachBehavior<ModifiableEventBehavior<TEventArgs, object>>(
                        source,
                        option: null,
                        eventName,
                        commandSelector,
                        (TEventArgs e) => e,
                        EmbedModifierIntoFilter(eventArgsModifier, eventFilter)
                    );

                    return this;
                }

                /// <summary>
                /// eventArgsConverter turns the args of each accepted event into the value passed
                /// to the command.
                /// </summary>
                internal EventBindingBuilder<TEventArgs> AttachCommand<TCommandParam>(
                    Expression<Func<TViewModel, Action<TCommandParam>>> commandSelector,
                    Func<TEventArgs, TCommandParam> eventArgsConverter,
                    Action<TViewModel, TEventArgs> eventArgsModifier = null,
                    Predicate<TEventArgs> eventFilter = null)
                {
                    context.AttachBehavior<ModifiableEventBehavior<TEventArgs, TCommandParam>>(
                        source,
                        option: null,
                        eventName,
                        commandSelector,
                        eventArgsConverter,
                        EmbedModifierIntoFilter(eventArgsModifier, eventFilter));

                    return this;
                }

                /// <summary>
                /// These are the async counterparts of the two overloads above, and their
                /// Task-returning selectors go through the same MethodOf path.
                /// </summary>
                internal EventBindingBuilder<TEventArgs> AttachCommand(
                    Expression<Func<TViewModel, Func<Task>>> asyncCommandSelector,
                    Action<TViewModel, TEventArgs> eventArgsModifier = null,
                    Predicate<TEventArgs> eventFilter = null)
                {
                    context.AttachBehavior<ModifiableEventBehavior<TEventArgs, object>>(
                        source,
                        option: null,
                        eventName,
                        asyncCommandSelector,
                        (TEventArgs e) => e,
                        EmbedModifierIntoFilter(eventArgsModifier, eventFilter));

                    return this;
                }

                internal EventBindingBuilder<TEventArgs> AttachCommand<TCommandParam>(
                    Expression<Func<TViewModel, Func<TCommandParam, Task>>> asyncCommandSelector,
                    Func<TEventArgs, TCommandParam> eventArgsConverter,
                    Action<TViewModel, TEventArgs> eventArgsModifier = null,
                    Predicate<TEventArgs> eventFilter = null)
                {
                    context.AttachBehavior<ModifiableEventBehavior<TEventArgs, TCommandParam>>(
                        source,
                        option: null,
                        eventName,
                        asyncCommandSelector,
                        eventArgsConverter,
                        EmbedModifierIntoFilter(eventArgsModifier, eventFilter));

                    return this;
                }

                /// <summary>
                /// Handles a call-shaped selector such as x =&gt; x.Method(). With no converter,
                /// the event args object itself becomes the parameter, and the static lambda
                /// captures nothing.
                /// </summary>
                internal EventBindingBuilder<TEventArgs> AttachCommand(
                    Expression<Action<TViewModel>> commandSelector,
                    Func<TEventArgs, object> eventArgsConverter = null,
                    Action<TViewModel, TEventArgs> eventArgsModifier = null,
                    Predicate<TEventArgs> eventFilter = null)
                {
                    context.AttachBehavior<ModifiableEventBehavior<TEventArgs, object>>(
                        source,
                        option: null,
                        eventName,
                        commandSelector,
                        eventArgsConverter ?? (static (TEventArgs e) => e),
                        EmbedModifierIntoFilter(eventArgsModifier, eventFilter));

                    return this;
                }

                internal EventBindingBuilder<TEventArgs> AttachCommand(
                    Expression<Func<TViewModel, Task>> commandSelector,
                    Func<TEventArgs, object> eventArgsConverter = null,
                    Action<TViewModel, TEventArgs> eventArgsModifier = null,
                    Predicate<TEventArgs> eventFilter = null)
                {
                    context.AttachBehavior<ModifiableEventBehavior<TEventArgs, object>>(
                        source,
                        option: null,
                        eventName,
                        commandSelector,
                        eventArgsConverter ?? (static (TEventArgs e) => e),
                        EmbedModifierIntoFilter(eventArgsModifier, eventFilter));

                    return this;
                }
            }

            /// <summary>
            /// An event-to-command behavior that accepts any selector shape that MethodOf
            /// recognizes, along with a typed converter.
            /// </summary>
            public class ModifiableEventBehavior<TEventArgs, TCommandParam> : EventToCommandBehavior<TViewModel, TEventArgs>
            where TEventArgs : EventArgs
            {
                /// <summary>
                /// The base always receives an Expression&lt;Action&lt;TViewModel&gt;&gt;, even for
                /// Task-returning methods. The converter is wrapped in a lambda so it fits the
                /// base's converter parameter.
                /// </summary>
                public ModifiableEventBehavior(string eventName, LambdaExpression commandSelector, Func<TEventArgs, TCommandParam> eventArgsConverter, Predicate<TEventArgs> eventFilter)
                    : base(eventName, ToActionCall<TViewModel>(MethodOf(commandSelector)), (e) => eventArgsConverter(e), eventFilter) { }
            }
        }
    }
}
