namespace jalvoTec.BusinessObjects
{
}
