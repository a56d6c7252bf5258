/*
 * Declares a public class with no members beyond an empty parameterless constructor.
 */
namespace Ixlerix.Template.Images
{
    public class EmbeddedImages
    {
        public EmbeddedImages()
        {

        }
    }
}
