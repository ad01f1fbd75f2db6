namespace Zalrivex.Skyline.EntityClasses
{
}
