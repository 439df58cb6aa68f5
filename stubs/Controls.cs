// Stand-in for the screen runtime that loads the callouts in src/, which can't be had here:
// the control types its screen calls return.
namespace Ramco.VW.RT.Web.Controls
{
    public interface IControl
    {
    }

    public interface IGlobalVariable
    {
    }
}
