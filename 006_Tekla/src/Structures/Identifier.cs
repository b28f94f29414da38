/*
 * Holds one object reference, given at construction, in a public field.
 */
namespace Tekla.Structures
{
    public class Identifier
    {
        public object ob;
        public Identifier(object ob)
        {
            this.ob = ob;
        }
    }
}
