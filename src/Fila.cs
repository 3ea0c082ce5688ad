/*
 * Keeps the birds that follow the player in a singly linked first-in, first-out queue. InsereFinal
 * appends at the tail, and Remove detaches and returns the head node.
 */
namespace CatchBird
{
    class Fila
    {
        public Node Primeiro;
        public Node Ultimo;

        public void InsereFinal(Passaro info)
        {
            if (Primeiro == null)//fila vazia
            {
                Primeiro = new Node(info);
                Ultimo = Primeiro;
            }
            else//caso a lista nao esteja vazia faz a varedura para achar o ultimo node
            {
                Node aux;
                // Walks from Primeiro to the node whose Next is null, which is the tail, and
                // appends after it.
                for (aux = Primeiro; aux.Next != null; aux = aux.Next) ;

                aux.Next = new Node(info);
                Ultimo = aux.Next;
            }
        }
        public Node Remove()
        {
            Node apx;
            if(Vazia() != true )
            {
                apx = Primeiro;
                Primeiro = Primeiro.Next;
                // Clearing Ultimo when the last node leaves makes both ends null for an empty
                // queue.
                if (Primeiro == null)
                    Ultimo = null;
            }
            else
            {
                // An empty queue returns null, which is why callers check Vazia before removing.
                apx = null;
            }
            
            return apx;
        }

        public bool Vazia()
        {
            if (Primeiro == null)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns false in every case, because the linked queue has no capacity limit.
        /// </summary>
        public bool Cheia()
        {
            return false;
        }

       public void destroi()
        {
            while (Vazia() != true)
            {
                Remove();
            }
        }
    }
}
