/*
 * Image attributes that can be addressed: title, description, categories, keywords and status.
 */
namespace Branorex.Business.Images
{
    public enum AttributeType
    {
        Title,
        Description,
        Categories,
        Keywords,
        Status
    }
}
