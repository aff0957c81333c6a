// frmConfigAppEditar imports this namespace; nothing of it is used, so it holds no type.
namespace Common.Helps
{
}
