/*
 * The shared navigation model that MainNavViewModel extends; no caller reads a member of it.
 */
namespace Cyronex.models
{
    public class NavViewModel
    {
    }
}
