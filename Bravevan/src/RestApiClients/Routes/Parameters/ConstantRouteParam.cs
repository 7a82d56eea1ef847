/*
 * A route parameter whose value is fixed at construction; GetValue ignores its arguments and
 * always returns that value, which may be null.
 */
namespace Bravevan.RestApiClients.Routes.Parameters
{
    public class ConstantRouteParam: RouteParameter
    {
        public object ConstantValue { get; }

        public ConstantRouteParam(string name, object constantValue): base(name) {
            ConstantValue = constantValue;
        }

        public override object GetValue(params object[] args) => ConstantValue;
    }
}
