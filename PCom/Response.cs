/*
 * Empty base class for reply data objects.
 */
namespace PCom
{
    public abstract class Response
    {
    }
}
