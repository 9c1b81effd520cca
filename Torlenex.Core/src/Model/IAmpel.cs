/*
 * Groups three settable string properties named Gelb, Gruen and Rot.
 */
namespace Torlenex.Core.Model
{
    public interface IAmpel
    {
        string Gelb { get; set; }

        string Gruen { get; set; }

        string Rot { get; set; }
    }
}
