// Stand-in for the migration library's VB6Form: a plain Form.
using System.Windows.Forms;

namespace CodeArchitects.VB6Library;

public class VB6Form : Form
{
}
