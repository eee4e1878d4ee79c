/*
 * Declares three empty classes: Lead, LeadTarget and Log.
 */
namespace Obsalin.Shared
{
    public class Lead
    {
    }

    public class LeadTarget
    {
    }

    public class Log
    {
    }
}
