/*
 * Builds named command objects and writes them into properties of owner objects, in layers that
 * call down into one another. Owner-and-expression overloads resolve a PropertyInfo and the
 * owner's runtime type name, the className/propertyName overloads join the two with a dot, and the
 * name-only overloads construct the matching ActionCommand or AsyncCommand. The generic variants
 * are used when the delegate takes one parameter. Assign methods add a final SetValue on the
 * owner; those taking a property name string are extension methods on any type, while ForClass
 * hands out a ClassCommandFactory that binds to one instance fluently.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Input;
using Bravevan.Util;

namespace DraviRa.Commands
{
  public static class CommandFactory
  {
    /// <summary>
    /// T is inferred from the argument's static type, which then fixes the class part of every
    /// command name the returned factory creates.
    /// </summary>
    public static ClassCommandFactory<T> ForClass<T>( T classInstance )
    {
      return new ClassCommandFactory<T>( classInstance );
    }

    /// <summary>
    /// Lowest layer: every other Create and Assign in this class ends in one of these four methods,
    /// so a change to how commands are constructed belongs here.
    /// </summary>
    public static ActionCommand Create( string name, Action execute )
    {
      return new ActionCommand( name, execute );
    }

    public static ActionCommand<CommandParamType> Create<CommandParamType>( string name, Action<CommandParamType> execute )
    {
      return new ActionCommand<CommandParamType>( name, execute );
    }

    public static AsyncCommand Create( string name, Func<Task> executeAsync )
    {
      return new AsyncCommand( name, executeAsync );
    }

    public static AsyncCommand<CommandParamType> Create<CommandParamType>( string name, Func<CommandParamType, Task> executeAsync )
    {
      return new AsyncCommand<CommandParamType>( name, executeAsync );
    }


    /// <summary>
    /// Example: className "MainViewModel" and propertyName "SaveCommand" produce the name
    /// "MainViewModel.SaveCommand".
    /// </summary>
    public static ActionCommand Create( string className, string propertyName, Action execute )
    {
      return CommandFactory.Create( className + '.' + propertyName, execute );
    }

    public static ActionCommand<CommandParamType> Create<CommandParamType>( string className, string propertyName, Action<CommandParamType> execute )
    {
      // The explicit type argument selects the one-parameter name-only overload, producing an
      // ActionCommand<CommandParamType>.
      return CommandFactory.Create<CommandParamType>( className + '.' + propertyName, execute );
    }

    public static AsyncCommand Create( string className, string propertyName, Func<Task> executeAsync )
    {
      return CommandFactory.Create( className + '.' + propertyName, executeAsync );
    }

    public static AsyncCommand<CommandParamType> Create<CommandParamType>( string className, string propertyName, Func<CommandParamType, Task> executeAsync )
    {
      return CommandFactory.Create<CommandParamType>( className + '.' + propertyName, executeAsync );
    }

    /// <summary>
    /// Only builds the command for the selected property and returns it; unlike the Assign
    /// overloads below, nothing is written to the owner.
    /// </summary>
    public static ActionCommand Create<CommandOwner>( CommandOwner ownerInstance, Expression<Func<CommandOwner, ICommand>> propertyExpression, Action execute )
    {
      // GetType() gives the runtime type, so a derived instance passed through a base-typed
      // variable is named after the derived class; a null owner throws NullReferenceException here
      // before the expression is read.
      string ownerClassName = ownerInstance.GetType().Name;
      PropertyInfo commandProperty = ReflectionUtil.ExtractPropertyNameFromExpression( propertyExpression );
      return CommandFactory.Create( ownerClassName, commandProperty.Name, execute );
    }

    public static ActionCommand<CommandParamType> Create<CommandOwner, CommandParamType>(
      CommandOwner ownerInstance,
      Expression<Func<CommandOwner, ICommand>> propertyExpression,
      Action<CommandParamType> execute
    )
    {
      string ownerClassName = ownerInstance.GetType().Name;
      PropertyInfo commandProperty = ReflectionUtil.ExtractPropertyNameFromExpression( propertyExpression );
      return CommandFactory.Create( ownerClassName, commandProperty.Name, execute );
    }

    public static AsyncCommand Create<CommandOwner>(
      CommandOwner ownerInstance,
      Expression<Func<CommandOwner, ICommand>> propertyExpression,
      Func<Task> executeAsync
    )
    {
      string ownerClassName = ownerInstance.GetType().Name;
      PropertyInfo commandProperty = ReflectionUtil.ExtractPropertyNameFromExpression( propertyExpression );
      return CommandFactory.Create( ownerClassName, commandProperty.Name, executeAsync );
    }

    public static AsyncCommand<CommandParamType> Create<CommandOwner, CommandParamType>(
      CommandOwner ownerInstance,
      Expression<Func<CommandOwner, ICommand>> propertyExpression,
      Func<CommandParamType, Task> executeAsync
    )
    {
      string ownerClassName = ownerInstance.GetType().Name;
      PropertyInfo commandProperty = ReflectionUtil.ExtractPropertyNameFromExpression( propertyExpression );
      return CommandFactory.Create( ownerClassName, commandProperty.Name, executeAsync );
    }

    /// <summary>
    /// Generic and unconstrained, with this on the first parameter, so it shows up as an extension
    /// method on every type; the property lookup runs against the instance's runtime type.
    /// </summary>
    public static void Assign<CommandOwner>(
      this CommandOwner ownerInstance,
      string commandPropertyName,
      Action execute
    )
    {
      Type ownerClass = ownerInstance.GetType();
      PropertyInfo commandProperty = ReflectionUtil.GetProperty( ownerClass, commandPropertyName );
      ActionCommand command = CommandFactory.Create( ownerClass.Name, commandProperty.Name, execute );
      // Overwrites whatever command the property held; PropertyInfo.SetValue throws if the
      // property has no setter.
      commandProperty.SetValue( ownerInstance, command );
    }

    public static void Assign<CommandOwner, CommandParamType>(
      this CommandOwner ownerInstance,
      string commandPropertyName,
      Action<CommandParamType> execute
    )
    {
      Type ownerClass = ownerInstance.GetType();
      PropertyInfo commandProperty = ReflectionUtil.GetProperty( ownerClass, commandPropertyName );
      ActionCommand<CommandParamType> command = CommandFactory.Create<CommandParamType>( ownerClass.Name, commandProperty.Name, execute );
      commandProperty.SetValue( ownerInstance, command );
    }

    /// <summary>
    /// Parameterless async lambdas bind here rather than to the Action overload, because C# prefers
    /// the Task-returning delegate when both conversions fit.
    /// </summary>
    public static void Assign<CommandOwner>(
      this CommandOwner ownerInstance,
      string commandPropertyName,
      Func<Task> executeAsync
    )
    {
      Type ownerClass = ownerInstance.GetType();
      PropertyInfo commandProperty = ReflectionUtil.GetProperty( ownerClass, commandPropertyName );
      AsyncCommand command = CommandFactory.Create( ownerClass.Name, commandProperty.Name, executeAsync );
      commandProperty.SetValue( ownerInstance, command );
    }

    public static void Assign<CommandOwner, CommandParamType>(
      this CommandOwner ownerInstance,
      string commandPropertyName,
      Func<CommandParamType, Task> executeAsync
    )
    {
      Type ownerClass = ownerInstance.GetType();
      PropertyInfo commandProperty = ReflectionUtil.GetProperty( ownerClass, commandPropertyName );
      AsyncCommand<CommandParamType> command = CommandFactory.Create<CommandParamType>( ownerClass.Name, commandProperty.Name, executeAsync );
      commandProperty.SetValue( ownerInstance, command );
    }

    /// <summary>
    /// Unlike the string-based Assign overloads above, this is not an extension method, so it is
    /// called as CommandFactory.Assign(owner, o =&gt; o.Prop, ...), with CommandOwner inferred from
    /// the arguments.
    /// </summary>
    public static void Assign<CommandOwner>(
      CommandOwner ownerInstance,
      Expression<Func<CommandOwner, ICommand>> propertyExpression,
      Action execute
    )
    {
      string ownerClassName = ownerInstance.GetType().Name;
      PropertyInfo commandProperty = ReflectionUtil.ExtractPropertyNameFromExpression( propertyExpression );
      ActionCommand command = CommandFactory.Create( ownerClassName, commandProperty.Name, execute );
      commandProperty.SetValue( ownerInstance, command );
    }

    public static void Assign<CommandOwner, CommandParamType>(
      CommandOwner ownerInstance,
      Expression<Func<CommandOwner, ICommand>> propertyExpression,
      Action<CommandParamType> execute
    )
    {
      string ownerClassName = ownerInstance.GetType().Name;
      PropertyInfo commandProperty = ReflectionUtil.ExtractPropertyNameFromExpression( propertyExpression );
      ActionCommand<CommandParamType> command = CommandFactory.Create<CommandParamType>( ownerClassName, commandProperty.Name, execute );
      commandProperty.SetValue( ownerInstance, command );
    }

    public static void Assign<CommandOwner>(
      CommandOwner ownerInstance,
      Expression<Func<CommandOwner, ICommand>> propertyExpression,
      Func<Task> executeAsync
    )
    {
      string ownerClassName = ownerInstance.GetType().Name;
      PropertyInfo commandProperty = ReflectionUtil.ExtractPropertyNameFromExpression( propertyExpression );
      AsyncCommand command = CommandFactory.Create( ownerClassName, commandProperty.Name, executeAsync );
      commandProperty.SetValue( ownerInstance, command );
    }

    /// <summary>
    /// Pairs the lambda-selected property with a one-parameter task-returning delegate, storing an
    /// AsyncCommand&lt;CommandParamType&gt; on the owner.
    /// </summary>
    public static void Assign<CommandOwner, CommandParamType>(
      CommandOwner ownerInstance,
      Expression<Func<CommandOwner, ICommand>> propertyExpression,
      Func<CommandParamType, Task> executeAsync
    )
    {
      string ownerClassName = ownerInstance.GetType().Name;
      PropertyInfo commandProperty = ReflectionUtil.ExtractPropertyNameFromExpression( propertyExpression );
      AsyncCommand<CommandParamType> command = CommandFactory.Create<CommandParamType>( ownerClassName, commandProperty.Name, executeAsync );
      commandProperty.SetValue( ownerInstance, command );
    }
  }
}
