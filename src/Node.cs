/*
 * One link of the Fila queue: Info carries a bird and Next points to the following node, which is
 * null at the tail.
 */
namespace CatchBird
{
        class Node
        {
            public Passaro Info = null;  // carga de dados do nó
            public Node Next = null;      // referência para o próximo nó

            public Node(Passaro info, Node next)
            {
                Info = info;
                Next = next;
            }

            public Node(Passaro info)
            {
                Info = info;
                Next = null;
            }
        }
    }
