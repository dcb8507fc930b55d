/*
 * Holds this library's Android resource id classes; each static constructor refreshes the id
 * values through ResourceIdManager before its class is first used.
 */
namespace JOSE4j
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "13.1.99.94")]
    public class Resource
    {
        static Resource()
        {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        public Resource()
        {
        }
        
        public class Attribute
        {
            static Attribute()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            /// <summary>
            /// The private constructor keeps Attribute from being instantiated; it serves only as a
            /// holder.
            /// </summary>
            private Attribute()
            {
            }
        }
    }
}
