/*
 * Holds per-system customer, user, pass and url values that GetSystemList reads.
 */
using System.Data.Common;
using FenmeDor;

namespace Galvedex
{
  public class LoginParams : CustomLoginParams
  {
    public string customer;
    public string user;
    public string pass;
    public string url;
  }
}
