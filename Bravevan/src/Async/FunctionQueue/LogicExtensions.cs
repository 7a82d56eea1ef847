/*
 * Control-flow builders for AsyncFunctionCollection. If and Switch fill every branch collection
 * immediately at build time, then append one step that evaluates its condition or value only when
 * the step runs. That step executes the chosen branch's functions in order with the same token and
 * context. Branches are never re-filled, so a condition that changes between runs still picks
 * among the same prebuilt steps. Inside a branch there is no cancellation check between functions;
 * only the functions themselves see the token.
 */
namespace Bravevan.Async.FunctionQueue
{
    using System;
    using System.Collections.Generic;

    using Types;

    public static class LogicExtensions
    {
        /// <summary>
        /// When the condition is false at run time, the step completes with nothing executed.
        /// </summary>
        public static CollectionType If<CollectionType>(this CollectionType collection, Func<bool> conditionProvider, Action<AsyncFunctionCollection> isTrue) where CollectionType : AsyncFunctionCollection
        {
            if (isTrue is null) throw new ArgumentNullException(nameof(isTrue));
            if (collection is null) throw new ArgumentNullException(nameof(collection));

            var functionsToExecuteWhenTrue = new AsyncFunctionCollection();
            isTrue(functionsToExecuteWhenTrue);

            collection.Add(new AsyncFunction(
                async (ct, context) =>
                {
                    if (conditionProvider())
                        foreach (var asyncFunc in functionsToExecuteWhenTrue)
                            await asyncFunc(ct, context);
                }
            ));

            return collection;
        }

        public static CollectionType If<CollectionType>(this CollectionType collection, Func<bool> conditionProvider, Action<AsyncFunctionCollection> isTrue, Action<AsyncFunctionCollection> isFalse) where CollectionType : AsyncFunctionCollection
        {
            if (isTrue is null) throw new ArgumentNullException(nameof(isTrue));
            if (isFalse is null) throw new ArgumentNullException(nameof(isFalse));
            if (collection is null) throw new ArgumentNullException(nameof(collection));

            // Both branches are filled now, including the one a given run will skip, so each fill
            // callback runs exactly once.
            var functionsToExecuteWhenTrue = new AsyncFunctionCollection();
            isTrue(functionsToExecuteWhenTrue);

            var functionsToExecuteWhenFalse = new AsyncFunctionCollection();
            isFalse(functionsToExecuteWhenFalse);

            collection.Add(new AsyncFunction(
                async (ct, context) =>
                {
                    if (conditionProvider())
                    {
                        foreach (var asyncFunc in functionsToExecuteWhenTrue)
                            await asyncFunc(ct, context);
                    }
                    else
                    {
                        foreach (var asyncFunc in functionsToExecuteWhenFalse)
                            await asyncFunc(ct, context);
                    }
                }
            ));


            return collection;
        }


        /// <summary>
        /// Every case whose value equals the provided value runs, in the order given, not only the
        /// first match. onDefault runs only when no case matched. For example, a value of 2 with
        /// cases (2, A), (3, B), (2, C) runs A and then C.
        /// </summary>
        public static CollectionType Switch<CollectionType>(this CollectionType collection, Func<object> valueProvider, Action<AsyncFunctionCollection> onDefault, params (object value, Action<AsyncFunctionCollection> fill)[] cases) where CollectionType : AsyncFunctionCollection
        {
            if (collection is null) throw new ArgumentNullException(nameof(collection));
            if (valueProvider is null) throw new ArgumentNullException(nameof(valueProvider));

            var filledCases = new List<(object value, AsyncFunctionCollection functions)>();
            foreach (var (value, fill) in cases)
            {
                var functions = new AsyncFunctionCollection();
                fill(functions);
                filledCases.Add((value, functions));
            }

            var onDefaultFunctions = new AsyncFunctionCollection();
            onDefault(onDefaultFunctions);

            collection.Add(new AsyncFunction(
                async (ct, context) =>
                {
                    // The value is read once per run, and every case is compared against that same
                    // value.
                    var _value = valueProvider();
                    var _executeDefault = true;

                    // Equals on boxed values needs matching types: a provided int 2 does not equal
                    // a case value of 2L. A null provided value matches no case and falls through
                    // to the default.
                    foreach (var (_possibleValue, functionsToExecuteForThisCase) in filledCases)
                        if (_value?.Equals(_possibleValue) == true)
                        {
                            _executeDefault = false;

                            foreach (var asyncFunc in functionsToExecuteForThisCase)
                                await asyncFunc(ct, context);
                        }

                    if (_executeDefault)
                        foreach (var asyncFunc in onDefaultFunctions)
                            await asyncFunc(ct, context);
                }
            ));


            return collection;
        }

        /// <summary>
        /// Matches the same way as the overload above, but has no default branch, so a value that
        /// matches no case fails the step.
        /// </summary>
        public static CollectionType Switch<CollectionType>(this CollectionType collection, Func<object> valueProvider, params (object value, Action<AsyncFunctionCollection> fill)[] cases) where CollectionType : AsyncFunctionCollection
        {
            if (collection is null) throw new ArgumentNullException(nameof(collection));
            if (valueProvider is null) throw new ArgumentNullException(nameof(valueProvider));

            var filledCases = new List<(object value, AsyncFunctionCollection functions)>();
            foreach (var (value, fill) in cases)
            {
                var functions = new AsyncFunctionCollection();
                fill(functions);
                filledCases.Add((value, functions));
            }

            collection.Add(new AsyncFunction(
                async (ct, context) =>
                {
                    var _value = valueProvider();
                    var _executeDefault = true;

                    foreach (var (_possibleValue, functionsToExecuteForThisCase) in filledCases)
                        if (_value?.Equals(_possibleValue) == true)
                        {
                            _executeDefault = false;

                            foreach (var asyncFunc in functionsToExecuteForThisCase)
                                await asyncFunc(ct, context);
                        }

                    // The BaseError is thrown when the step runs, not at build time, and its
                    // message shows the unmatched value. With no cases at all, every run throws.
                    if (_executeDefault)
                        throw new BaseError($"Unknown value in switch: '{_value}'!");
                }
            ));


            return collection;
        }
    }
}
