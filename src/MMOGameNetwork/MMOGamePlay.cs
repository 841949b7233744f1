namespace MMOGamePlay
{
}
