#!/bin/sh
# Compila o programa e confere cada tarefa como um usuário, digitando num terminal.
dotnet build || exit 1
passou=0
falhou=0

# roda o programa com as respostas digitadas e guarda a tela, sem \r nem códigos de controle,
# seguida do status de saída
rodar() {
    tela=$(printf "$1" | script -qec "dotnet bin/Debug/net10.0/par_impar.dll" /dev/null)
    tela=$(printf '%s\nsaída: %s\n' "$tela" $? | tr -d '\r' | sed 's/\x1b\[[0-9;?]*[A-Za-z]//g; s/\x1b=//g')
}

# confere que a tela tem cada uma das linhas inteiras
conferir() {
    nome=$1
    shift
    for linha in "$@"; do
        if ! printf '%s\n' "$tela" | grep -qFx -- "$linha"; then
            falhou=$((falhou + 1))
            echo "FALHOU: $nome: $linha"
            return
        fi
    done
    passou=$((passou + 1))
}

rodar '5\n0\nS\n6\n1\nn\nx'
conferir "Par" "[ 0 ] 1 [ 2 ] 3 [ 4 ]"
conferir "Repetir com Ímpar" " 0 [ 1 ] 2 [ 3 ] 4 [ 5 ]"
conferir "Sair" ":) Volte sempre" "Pressione uma tecla.x" "saída: 0"

rodar '3\n7\nn\nx'
conferir "Opção inválida" " 0  1  2 "

echo "$passou passed, $falhou failed"
[ "$falhou" -eq 0 ]
