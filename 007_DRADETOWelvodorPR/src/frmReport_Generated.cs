using System.Windows.Forms;

namespace DRADETO.Welvodor.PR
{
}
