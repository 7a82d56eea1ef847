using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Bravevan.Types;

namespace Bravevan.Serialization
{
    /// <summary>
    /// A registry of child classes that can be looked up by alias for serialization.
    /// </summary>
    public class ChildClassRegistery
    {
        private static Lazy<Logging.ILogger> _logger = new Lazy<Logging.ILogger>(() => Logging.ILoggerFactory.ForClass("serialization"));
        private static Logging.ILogger Logger => _logger.Value;

        /// <summary>
        /// Maps each parent type to its alias-to-child table. A child is listed under every
        /// registered ancestor, so a lookup through any ancestor finds it.
        /// </summary>
        private Dictionary<Type, Dictionary<string, Type>> _registery = new Dictionary<Type, Dictionary<string, Type>>();

        /// <summary>
        /// Register a class as a child class of a given parent class using an
        /// alias--i.e. a short string name.
        /// </summary>
        /// <param name="parentClass">The class of the parent. (could be an abstract class or interface)</param>
        /// <param name="childClass">The class of the child. Must be of type parentClass or a descendent of parentClass.</param>
        /// <param name="alias">A name that serves as an alias for the child class within the context of the parent class.</param>
        public void Register(Type parentClass, Type childClass, string alias)
        {
            // The child must be assignable to the parent; a type counts as assignable to itself.
            if(!parentClass.GetTypeInfo().IsAssignableFrom(childClass.GetTypeInfo()))
                throw new BaseError($"The type '{childClass.Name}' is not a polymorphic descendent of '{parentClass.Name}'.");

            if(HasRegisteredChildClasses(parentClass) == false)
            {
                _registery[parentClass] = new Dictionary<string, Type>();

                // If this isn't an abstract class make it children of itself
                if(!parentClass.IsAbstract)
                {
                    // On the first registration under a concrete parent, the parent is also
                    // entered under its own alias, so JSON tagged with the parent's name resolves
                    // to the parent. The entry created just above stops this call from recursing
                    // again.
                    Register(parentClass, parentClass, TypeAliasAttribute.GetFor(parentClass.GetTypeInfo()) ?? parentClass.Name);
                }
            }

            // Check for type collisions
            if(_registery[parentClass].Keys.Contains(alias))
            {
                // If the same alias points to a different type, the whole registry is emptied
                // before throwing. After that, every lookup returns null until the types are
                // registered again.
                if(_registery[parentClass][alias] != childClass)
                {
                    Logger.Warning("Type collision detected! ChildClassRegistry will be cleared!");
                    var error = new TypeCollisionError(_registery[parentClass][alias], childClass, alias, parentClass);
                    _registery.Clear();
                    throw error;
                }

                // Re-registering the same pair does nothing. This early return also ends the
                // mutual recursion below.
                return; // return because we've already registered this child for the given alias
            }

            _registery[parentClass].Add(alias, childClass);

            // If this is a class that is a child of itself then return
            if(parentClass == childClass)
                return;

            // Register the grand parents
            var grandParentClasses = this._registery.Keys.Where(possibleGrandParent => this._registery[possibleGrandParent].Values.Contains(parentClass));
            // Lifts the child into every table that already lists this parent. Example: with B
            // under A, registering C under B also puts C under A.
            foreach(var grandParentClass in grandParentClasses)
            {
                Register(grandParentClass, childClass, alias);
            }

            // Register grand children classes
            if(HasRegisteredChildClasses(childClass))
            {
                // Children that childClass already had are copied under the new parent, keeping
                // their aliases. Example: with C under B, registering B under A adds C under A.
                // The result therefore does not depend on registration order.
                foreach(var keyTypePair in _registery[childClass])
                {
                    // I could have use (string childAlias, Type childClass) from the KeyValuePair but I thought that naming might get confusing
                    // because the child becomes the parent of its children. I decided to name them specifically for their context.

                    var childAlias = keyTypePair.Key;
                    var grandChildClass = keyTypePair.Value;

                    Register(parentClass, grandChildClass, childAlias);
                }
            }
        }

        /// <summary>
        /// Register an entire heirarchy of derived classes.
        /// </summary>
        /// <param name="rootClass">The root parent class.</param>
        public void RegisterTree(Assembly[] appDomainAssemblies, Type rootClass)
        {
            var rootClassInfo = rootClass.GetTypeInfo();

            // Register all child types and their aliases
            foreach(var assembly in appDomainAssemblies.Where(a => !a.IsDynamic))
            {
                // Only exported types from non-dynamic assemblies are scanned, and the root itself
                // is skipped. Each type goes under its direct base type; the propagation above
                // then links it to the root.
                foreach(var type in assembly.ExportedTypes.Where(t => rootClassInfo.IsAssignableFrom(t.GetTypeInfo())).Where(t => t != rootClass))
                {
                    var parentClass = type.GetTypeInfo().BaseType;
                    var alias = TypeAliasAttribute.GetFor(type.GetTypeInfo()) ?? type.Name;
                    Register(parentClass, type, alias);
                }
            }
        }

        public void RegisterTree(Type rootClass)
        {
            // Scans only the assembly that declares the root.
            RegisterTree(new Assembly[] { rootClass.GetTypeInfo().Assembly }, rootClass);
        }

        public bool HasRegisteredChildClasses(Type parentClass)
        {
            return this._registery.ContainsKey(parentClass);
        }

        /// <summary>
        /// Returns null, never throws, when the parent is unknown or the alias is absent.
        /// </summary>
        public Type GetChildClass(Type parentClass, string alias)
        {
            if(HasRegisteredChildClasses(parentClass) && this._registery[parentClass].ContainsKey(alias))
                return this._registery[parentClass][alias];

            return null;
        }
    }
}
