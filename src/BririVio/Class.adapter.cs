namespace BririVio.Class.adapter
{
}
