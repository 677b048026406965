// Stand-in for DOTween (DG.Tweening), not the real library: the scripts import it and call
// nothing from it, so the namespace is empty.
namespace DG.Tweening
{
}
