// Stand-in for the Boo runtime (Boo.Lang), which is not served: only what the scripts call.
namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        // Boo's "+" on text: joins its operands as text ("+" and 3 give "+3").
        public static string op_Addition(object lhs, object rhs) => string.Concat(lhs, rhs);
    }
}
