// Stand-in for the outside library cyronia, of which VelteNia uses nothing: an empty namespace so
// that "using cyronia;" compiles.
namespace cyronia
{
}
