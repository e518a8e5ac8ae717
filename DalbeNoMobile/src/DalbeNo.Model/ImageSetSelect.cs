/*
 * Empty selection type taken by HvtImageSet.HvtPageQuery.
 */
namespace DalbeNo.Model
{
    public class ImageSetSelect
    {
    }
}
