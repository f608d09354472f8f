/*
 * Empty class whose only member is a parameterless constructor that sets nothing.
 */
using Classes.Entidades;

namespace Classes.Entidades
{
    public class Mensagens
    {
        public Mensagens()
        {
        }
    }
}
