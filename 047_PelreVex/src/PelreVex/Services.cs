/*
 * Empty subclass that lets Program call the inherited static service helpers through the name
 * Services.
 */
using FenmeDor;

namespace PelreVex
{
    class Services : CustomServices
    {
    }
}
