namespace DorlaVan.TakeoutPlugin
{
}
