/*
 * Declares HomeDal, a class with no members and no base type.
 */
using CSR.Common;

using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;

namespace GalbeNex.Business.Dal
{
    public class HomeDal{}
}
