namespace BririVio.Model
{
}
