/*
 * Stand-in for DOTween: the views import its namespace and call nothing in it.
 */
namespace DG.Tweening
{
}
