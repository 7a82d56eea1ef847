/*
 * Binds commands into properties of one stored owner instance through reflection, and each Assign
 * returns this factory so calls chain. Each overload resolves a PropertyInfo, from either a name
 * string or a property-selecting lambda. It then gets a command named after the owner type and
 * that property from CommandFactory and writes it into the property. The overloads differ only in
 * delegate shape: synchronous or task-returning, with or without one parameter.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Input;
using Bravevan.Util;

namespace DraviRa.Commands
{
  public class ClassCommandFactory<CommandOwnerType>
  {
    private CommandOwnerType CommandOwner { get; }
    private string CommandOwnerClassName => this.CommandOwnerClass.Name;

    /// <summary>
    /// Taken from the type argument rather than the instance's runtime type, so a derived instance
    /// held as its base type gets the base class name; CommandFactory's own Assign methods use
    /// GetType() instead.
    /// </summary>
    private Type CommandOwnerClass { get; } = typeof( CommandOwnerType );

    public ClassCommandFactory( CommandOwnerType classInstance )
    {
      CommandOwner = classInstance;
    }

    /// <summary>
    /// Example: owner type MainViewModel and property SaveCommand give a command named
    /// "MainViewModel.SaveCommand"; the name comes from the resolved property's Name, not from the
    /// passed string.
    /// </summary>
    public ClassCommandFactory<CommandOwnerType> Assign( string commandPropertyName, Action execute )
    {
      var commandProperty = ReflectionUtil.GetProperty( CommandOwnerClass, commandPropertyName );
      var command = CommandFactory.Create( CommandOwnerClassName, commandProperty.Name, execute );
      // Replaces any command already in the property; PropertyInfo.SetValue throws if the property
      // has no setter.
      commandProperty.SetValue( CommandOwner, command );
      return this;
    }

    public ClassCommandFactory<CommandOwnerType> Assign<CommandParamType>( string commandPropertyName, Action<CommandParamType> execute )
    {
      var commandProperty = ReflectionUtil.GetProperty( CommandOwnerClass, commandPropertyName );
      var command = CommandFactory.Create( CommandOwnerClassName, commandProperty.Name, execute );
      commandProperty.SetValue( CommandOwner, command );
      return this;
    }

    /// <summary>
    /// C# prefers this Func&lt;Task&gt; overload over the Action one when a parameterless async
    /// lambda fits both, so such lambdas produce an AsyncCommand.
    /// </summary>
    public ClassCommandFactory<CommandOwnerType> Assign( string commandPropertyName, Func<Task> executeAsync )
    {
      var commandProperty = ReflectionUtil.GetProperty( CommandOwnerClass, commandPropertyName );
      var command = CommandFactory.Create( CommandOwnerClassName, commandProperty.Name, executeAsync );
      commandProperty.SetValue( CommandOwner, command );
      return this;
    }

    public ClassCommandFactory<CommandOwnerType> Assign<CommandParamType>( string commandPropertyName, Func<CommandParamType, Task> executeAsync )
    {
      var commandProperty = ReflectionUtil.GetProperty( CommandOwnerClass, commandPropertyName );
      var command = CommandFactory.Create( CommandOwnerClassName, commandProperty.Name, executeAsync );
      commandProperty.SetValue( CommandOwner, command );
      return this;
    }

    /// <summary>
    /// The lambda, such as o =&gt; o.SaveCommand, selects the property; the helper returns its
    /// PropertyInfo, which supplies both the command name and the write target.
    /// </summary>
    public ClassCommandFactory<CommandOwnerType> Assign(
      Expression<Func<CommandOwnerType, ICommand>> propertyExpression,
      Action execute
    )
    {
      var commandProperty = ReflectionUtil.ExtractPropertyNameFromExpression( propertyExpression );
      var command = CommandFactory.Create( CommandOwnerClassName, commandProperty.Name, execute );
      commandProperty.SetValue( CommandOwner, command );
      return this;
    }

    public ClassCommandFactory<CommandOwnerType> Assign<CommandParamType>(
      Expression<Func<CommandOwnerType, ICommand>> propertyExpression,
      Action<CommandParamType> execute
    )
    {
      var commandProperty = ReflectionUtil.ExtractPropertyNameFromExpression( propertyExpression );
      var command = CommandFactory.Create( CommandOwnerClassName, commandProperty.Name, execute );
      commandProperty.SetValue( CommandOwner, command );
      return this;
    }

    public ClassCommandFactory<CommandOwnerType> Assign(
      Expression<Func<CommandOwnerType, ICommand>> propertyExpression,
      Func<Task> executeAsync
    )
    {
      var commandProperty = ReflectionUtil.ExtractPropertyNameFromExpression( propertyExpression );
      var command = CommandFactory.Create( CommandOwnerClassName, commandProperty.Name, executeAsync );
      commandProperty.SetValue( CommandOwner, command );
      return this;
    }

    public ClassCommandFactory<CommandOwnerType> Assign<CommandParamType>(
      Expression<Func<CommandOwnerType, ICommand>> propertyExpression,
      Func<CommandParamType, Task> executeAsync
    )
    {
      var commandProperty = ReflectionUtil.ExtractPropertyNameFromExpression( propertyExpression );
      var command = CommandFactory.Create( CommandOwnerClassName, commandProperty.Name, executeAsync );
      commandProperty.SetValue( CommandOwner, command );
      return this;
    }
  }
}
