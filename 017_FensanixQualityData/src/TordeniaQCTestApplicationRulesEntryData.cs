namespace Fensanix.Quality.Data
{
}
