/*
 * Holds one string, and ToString returns that string unchanged.
 */
namespace CellTemplateProblem

{
    class CombinedItem

    {

        public string SomeProperty { get; set; }



        public override string ToString()

        {

            return this.SomeProperty;

        }

    }

}
